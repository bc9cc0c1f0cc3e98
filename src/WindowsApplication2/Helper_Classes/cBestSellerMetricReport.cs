/*
 * Builds a best-seller metric report. Sale and return receipt lines in the configured date range
 * are loaded for the selected inventory groups and rolled up into one cBestSellerMetricData row
 * per item, size, attribute, style or gift card barcode, optionally also per store. Those rows are
 * then joined with on-hand quantities and quantity audits to fill current and beginning on-hand,
 * sorted by units, turn or extended price, and cut to a top count either per store or overall.
 * RunReport prints the result using the caller's PersistenceManager, while RunReportBackground
 * copies the needed entities into a new manager, fills the static bReportData and returns it. The
 * progress counters are static, so every instance writes the same values that the progress
 * properties read, and the load methods must run before ProcessData because it reads the lists
 * they fill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using IdeaBlade.Util;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Each instance serves one run: the constructor fixes the date range and the manager, and
    /// CreateReport or CreateReportBackground then loads, aggregates and trims mReportData.
    /// </summary>
    public class cBestSellerMetricReport
    {
        /// <summary>
        /// Every query in this class goes through this manager, which is either the caller's or,
        /// for background runs, a new one filled by the constructor.
        /// </summary>
        private                     PersistenceManager                                              mPersMgr;
        /// <summary>
        /// ProcessData fills this list with aggregated rows and then replaces it with the sorted,
        /// top-count list that is printed or handed out through bReportData.
        /// </summary>
        private                     List<cBestSellerMetricData>                                     mReportData;
        /// <summary>
        /// This static field holds the result of the last background run, and RunReportBackground
        /// returns it. If a run throws, the error is logged and the caller gets null.
        /// </summary>
        private static              List<cBestSellerMetricData>                                     bReportData;

        /// <summary>
        /// Sale and return receipt lines in the date range, filled by LoadReceiptDetail.
        /// </summary>
        private                     EntityList<ReceiptDetail>                                       mReceiptDetail;
        /// <summary>
        /// On-hand rows for the current company and the selected inventory groups, filled by
        /// LoadInvStoreQuantity.
        /// </summary>
        private                     EntityList<InvStoreQuantity>                                    mInvStoreQty;
        private                     EntityList<InvQtyAudit>                                         mInvQtyAudit;

        /// <summary>
        /// Start of the sale date range, taken from the company date filter and used both for
        /// receipt queries and for choosing quantity audits.
        /// </summary>
        private                     DateTime                                                        mStartDate;
        /// <summary>
        /// End of the range, moved to the last second of its day and capped at the current time.
        /// </summary>
        private                     DateTime                                                        mEndDate;

        private                     bool                                                            isGroupByStore;
        /// <summary>
        /// Display names of the selected inventory groups, built only in by-store mode and used to
        /// split rows by store before the top count is applied.
        /// </summary>
        private                     List<string>                                                    storeList;

        /// <summary>
        /// Number of source rows processed so far, or -1 while a background run is still loading;
        /// being static, it is shared by all instances and read by the progress properties.
        /// </summary>
        private static              long                                                            progressCount;
        /// <summary>
        /// Receipt lines plus on-hand rows for the current run; while it is zero the progress
        /// properties report no percentage.
        /// </summary>
        private static              long                                                            progressCountTotal;

        public cBestSellerMetricReport(PersistenceManager pPersMgr, bool isGroupByStore, bool isBackground)
        {
            // The range comes from company settings, not parameters, so the filter has to be set
            // before an instance is constructed.
            mStartDate                  = CompanySettings.Default.mDateFilter1start;
            mEndDate                    = CompanySettings.Default.mDateFilter1end;
            // If the setting holds midnight of a day, the range now ends at 23:59:59 of that day,
            // so Between clauses include the whole last day.
            mEndDate                    = mEndDate.AddHours(23).AddMinutes(59).AddSeconds(59);

            DateTime                    now                 = DateTime.Now;
            // An end date in the future is capped at now, so a range that ends today stops at the
            // current moment.
            if (mEndDate > now) mEndDate = now;

            // A background run gets its own manager. It is loaded with inventory from the cache
            // and with lookup, quantity and location lists from the caller's manager, plus receipt
            // headers and details for the date range, and later queries then run against this
            // manager instead of pPersMgr.
            if (isBackground)
            {
                mPersMgr = new PersistenceManager(false);
                mPersMgr.ImportEntities(cInventory.getAll(QueryStrategy.CacheOnly, false), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetCategories_All(pPersMgr), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cDepartment.getAll(pPersMgr), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetVendor_All(pPersMgr), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetInvVend_Active(pPersMgr, false), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cInvStoreQuantity.GetInvStoreQuantity_Active(pPersMgr, false), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetInvGroups_All(pPersMgr), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetCompanyLocation_All(pPersMgr), MergeStrategy.OverwriteChanges);

                // Headers and details use the range already adjusted above, so the imported
                // receipts cover the same span that LoadReceiptDetail queries.
                mPersMgr.ImportEntities(cReceiptHeader.getList_SaleDate(pPersMgr, mStartDate, mEndDate), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptDetail_SaleDate(pPersMgr, mStartDate, mEndDate), MergeStrategy.OverwriteChanges);
            }
            else
                mPersMgr = pPersMgr;

            // Creates the empty output and entity lists that the load methods fill.
            ConfigureBindingSources();

            this.isGroupByStore         = isGroupByStore;
        }

        #region Self Run

        /// <summary>
        /// Runs the report on the caller's manager and ends by showing either the print report or a
        /// "No data" message box.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr, bool isGroupByStore)
        {
            cBestSellerMetricReport sales = new cBestSellerMetricReport(pPersMgr, isGroupByStore, false);

            sales.CreateReport();
        }

        /// <summary>
        /// All the work happens on the calling thread inside this call; the returned list is the
        /// static bReportData, which is null if the run threw.
        /// </summary>
        public static List<cBestSellerMetricData> RunReportBackground(PersistenceManager pPersMgr, bool isGroupByStore)
        {
            cBestSellerMetricReport sales = new cBestSellerMetricReport(pPersMgr, isGroupByStore, true);

            sales.CreateReportBackground();

            return bReportData;
        }

        #endregion

        #region Basic Functions

        /// <summary>
        /// Resets the output list and the entity lists; the constructor calls it and a background
        /// run calls it again, so each run starts from empty lists.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReportData                 = new List<cBestSellerMetricData>();

            mReceiptDetail              = new EntityList<ReceiptDetail>();
            mInvStoreQty                = new EntityList<InvStoreQuantity>();
            mInvQtyAudit                = new EntityList<InvQtyAudit>();
        }

        /// <summary>
        /// Selects on-hand rows whose company code is the current user's and whose InvGroupId is
        /// one of the filter's group ids.
        /// </summary>
        private void LoadInvStoreQuantity()
        {
            RdbQuery query              = cInvStoreQuantity.newRdbQuery(false);
            RdbSubquery iq_invitem      = query.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
            query.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());

            // ReplaceRange swaps out the whole contents, so rows from an earlier load do not
            // remain.
            mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(query, QueryStrategy.Normal));
        }

        /// <summary>
        /// Builds the sale list with one query per selected inventory group. Each query joins
        /// detail to header, limits the header's ReceiptDateTime to the date range, and joins to
        /// the company location whose InvGroupId is that group.
        /// </summary>
        private void LoadReceiptDetail()
        {
            if (mReceiptDetail == null) mReceiptDetail = new EntityList<ReceiptDetail>();

            // Clearing first means a run with no matching lines leaves the list empty instead of
            // holding lines from an earlier load.
            mReceiptDetail.Clear();

            ArrayList groupIDs          = LoadInvGroupIds();
            EntityList<ReceiptDetail> allDetail = new EntityList<ReceiptDetail>();

            // With no groups in the filter the loop runs zero times, and the list stays empty.
            foreach (long id in groupIDs)
            {
                RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
                query.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);

                RdbSubquery rh_rd = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
                // Between uses the adjusted range, so the last second of the end day is included.
                rh_rd.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, mStartDate, mEndDate);
                RdbSubquery cl_rh = rh_rd.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
                cl_rh.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, id);

                // Results from all groups are gathered in one list, so the type filter below runs
                // once over them.
                allDetail.AddRange(mPersMgr.GetEntities<ReceiptDetail>(query, QueryStrategy.Normal));
            }

            // Keeps only lines whose receipt type is Receipt or Return. The type is read from the
            // header, and if reaching the header throws, the copy stored on the detail is used
            // instead.
            Predicate<ReceiptDetail> match = delegate(ReceiptDetail pData)
            {
                try
                {
                    return ((pData.ReceiptHeader.ReceiptType == (short)TransactionCode.Receipt) ||
                                (pData.ReceiptHeader.ReceiptType == (short)TransactionCode.Return));
                }
                catch
                {
                    return ((pData.ReceiptType == (short)TransactionCode.Receipt) ||
                                (pData.ReceiptType == (short)TransactionCode.Return));
                }
            };

            List<ReceiptDetail> found = allDetail.FindAll(match);
            // When nothing matched, ReplaceRange is skipped, and the list cleared above stays
            // empty.
            if (found.Count > 0)
            {
                mReceiptDetail.ReplaceRange(found);
            }
        }

        /// <summary>
        /// Collects the InvGroupId of each group chosen in the filter settings, in list order. The
        /// ArrayList is passed as the value of the In clause in LoadInvStoreQuantity and looped
        /// over in LoadReceiptDetail.
        /// </summary>
        private ArrayList LoadInvGroupIds()
        {
            ArrayList groupIDs          = new ArrayList();

            foreach (InvGroup invGroup in Settings.FilterSettings.Default.InvGroupList)
            {
                groupIDs.Add(invGroup.InvGroupId);
            }

            return groupIDs;
        }

        /// <summary>
        /// Loads both lists, aggregates them and shows the print report that matches the grouping
        /// mode.
        /// </summary>
        private void CreateReport()
        {
            LoadReceiptDetail();
            LoadInvStoreQuantity();

            // The start time is taken after loading, so the traced duration covers ProcessData
            // only.
            DateTime                                    xDT                 = DateTime.Now;

            ProcessData();

            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, "Total Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(xDT)));

            // Both modes show the same message when no row survived processing, including when no
            // receipt line matched at all.
            if (isGroupByStore)
            {
                if (mReportData.Count > 0)
                {
                    xrBestSellerMetricByStoreReport.PrintReport(mReportData);
                }
                else
                {
                    XtraMessageBox.Show("No data for the report.");
                }
            }
            else
            {
                if (mReportData.Count > 0)
                {
                    xrBestSellerMetricReport.PrintReport(mReportData);
                }
                else
                {
                    XtraMessageBox.Show("No data for the report.");
                }
            }
        }

        /// <summary>
        /// Setting progressCount to -1 makes the progress properties show "Loading Data" until
        /// ProcessData resets it to 0. Exceptions are caught, logged and not rethrown, and leave
        /// bReportData null.
        /// </summary>
        private void CreateReportBackground()
        {
            try
            {
                // Resets the lists again, replacing the ones the constructor made, before loading.
                ConfigureBindingSources();

                progressCount           = -1;
                progressCountTotal      = 0;

                LoadReceiptDetail();
                LoadInvStoreQuantity();

                DateTime                                xDT                 = DateTime.Now;

                ProcessData();

                // Published only after processing and trimming have finished, so callers receive
                // the final top-count list.
                bReportData             = mReportData;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cBestSellerMetricReport CreateReportBackground");
                bReportData             = null;
            }
        }

        #endregion

        #region Data Processing

        /// <summary>
        /// Aggregates in two passes and then trims. The first pass walks the receipt lines and
        /// either adds each one to an existing row with the same key or creates a new row. The
        /// second pass walks the on-hand rows and adds current and beginning on-hand only to rows
        /// that already exist, so items without sales in the range never get a row. The TimeSpan
        /// totals feed only the trace lines at the end.
        /// </summary>
        private void ProcessData()
        {
            string                                      addOnColumn;
            string                                      addOnColumn2;

            TimeSpan                                    filter_rdtl         = new TimeSpan();
            TimeSpan                                    process_rdtl        = new TimeSpan();
            TimeSpan                                    filter_istq         = new TimeSpan();
            TimeSpan                                    process_istq        = new TimeSpan();
            TimeSpan                                    filter_group        = new TimeSpan();
            TimeSpan                                    process_group       = new TimeSpan();
            TimeSpan                                    filter_last         = new TimeSpan();
            TimeSpan                                    auditget_istq       = new TimeSpan();
            TimeSpan                                    audit_last          = new TimeSpan();

            DateTime                                    filterStartDT       = DateTime.Now;

            string                                  styleDescription, sizeText, attributeText;

            // GroupBy chooses the row key: "none" groups per item number, "size" per style and
            // size, "attribute" per style and attribute, and "style" per style; gift card
            // activations are keyed by barcode whatever the setting.
            string                                  groupBySetting      = Settings.FilterSettings.Default.GroupBy;
            // Names the inventory fields copied into AddOnField and AddOnField2 of new rows; they
            // are compared below with the company's label names.
            addOnColumn                             = Settings.FilterSettings.Default.AddOnColumnField;
            addOnColumn2                            = Settings.FilterSettings.Default.AddOnColumn2Field;

            // Moving the count off -1 switches progress from "Loading Data" to a percentage; for
            // example, 300 lines and 100 on-hand rows give a total of 400.
            progressCount                           = 0;
            progressCountTotal                      = mReceiptDetail.Count + mInvStoreQty.Count;

            // By-store mode adds the store id to every row key, while the other mode merges all
            // stores.
            if (isGroupByStore)
            {
                storeList                           = new List<string>();

                // storeList is rebuilt on each run from the filter's InvGroup display names.
                foreach (InvGroup loc in Settings.FilterSettings.Default.InvGroupList)
                {
                    storeList.Add(loc.DisplayName);
                }

                foreach (ReceiptDetail aDetail in mReceiptDetail)
                {
                    progressCount++;

                    // The store id for this line comes from cReceiptDetail.InvGroupId and is part
                    // of every key below except the gift card one.
                    long?                               xInvGroupId         = cReceiptDetail.InvGroupId(aDetail);
                    long?                               xItemNum            = aDetail.ItemNum;

                    Predicate<cBestSellerMetricData>    filter              = null;

                    // Gift card activations are matched on barcode, which new rows store in
                    // StyleDescription, together with the line's own InvGroupId.
                    if (aDetail.IsGCActivation == true)
                    {
                        filter = delegate(cBestSellerMetricData pData)
                        {
                            if (pData.StyleDescription == aDetail.Barcode                           &&
                                pData.StoreID == aDetail.InvGroupId)
                                return true;
                            else
                                return false;
                        };
                    }
                    else if (groupBySetting == "none")
                    {
                        filter = delegate(cBestSellerMetricData pData)
                        {
                            if (pData.ItemNum == xItemNum                                       &&
                                pData.StoreID == xInvGroupId)
                                return true;
                            else
                                return false;
                        };
                    }
                    else if (groupBySetting == "size")
                    {
                        filter = delegate(cBestSellerMetricData pData)
                        {
                            if (pData.StyleDescription == aDetail.Inventory.StyleDescription    &&
                                pData.Size == aDetail.Inventory.Size                            &&
                                pData.StoreID == xInvGroupId)
                                return true;
                            else
                                return false;
                        };
                    }
                    else if (groupBySetting == "attribute")
                    {
                        filter = delegate(cBestSellerMetricData pData)
                        {
                            if (pData.StyleDescription == aDetail.Inventory.StyleDescription    &&
                                pData.Color == aDetail.Inventory.Attribute                      &&
                                pData.StoreID == xInvGroupId)
                                return true;
                            else
                                return false;
                        };
                    }
                    else if (groupBySetting == "style")
                    {
                        filter = delegate(cBestSellerMetricData pData)
                        {
                            if (pData.StyleDescription == aDetail.Inventory.StyleDescription    &&
                                pData.StoreID == xInvGroupId)
                                return true;
                            else
                                return false;
                        };
                    }

                    // If GroupBy holds any other value and the line is not a gift card activation,
                    // filter is still null here, and List.Find throws ArgumentNullException, which
                    // ends the run.
                    cBestSellerMetricData       found = mReportData.Find(filter);

                    // For a matching row, this line's values are added to its totals. For example,
                    // a row with Unit 3 and ExtPrice 30 plus a line with quantity 2 and extended
                    // price 20 ends at Unit 5 and ExtPrice 50.
                    if (found != null)
                    {
                        // The row is taken out and added back after the update, so it moves to the
                        // end of the list while remaining the same object.
                        mReportData.Remove(found);

                        decimal                 xUnit                   = found.Unit,
                                                xExtPrice               = found.ExtPrice,
                                                xExtCost                = found.ExtCost,
                                                yCost                   = 0;

                        // A null value makes the block throw at that point. Sums made before the
                        // throw are kept, and the catch drops the error.
                        try
                        {
                            xUnit               = xUnit + aDetail.Quantity.Value;
                            xExtPrice           = xExtPrice + aDetail.ExtPrice.Value;

                            if (aDetail.Cost != null)
                                yCost           = yCost + (aDetail.Cost.Value * aDetail.Quantity.Value);
                            else
                            {
                                if (aDetail.IsGCActivation == true)
                                    yCost       = yCost + 0;
                                else
                                    yCost       = yCost + (aDetail.Inventory.Cost.Value * aDetail.Quantity.Value);
                            }
                            yCost               = aDetail.Quantity.Value * aDetail.Cost.Value;
                            xExtCost            = xExtCost + yCost;
                        }
                        catch
                        {
                        }

                        found.Unit              = xUnit;
                        // BeginOH is set to the running unit total here, and the on-hand pass
                        // below adds the opening quantity to it.
                        found.BeginOH           = xUnit;
                        found.ExtPrice          = xExtPrice;
                        found.ExtCost           = xExtCost;

                        // Adding the row back keeps the list at one row per key.
                        mReportData.Add(found);
                    }
                    else
                    {
                        // No row exists yet for this key, so a new one is filled from this line,
                        // and its descriptive fields come from the first line seen for the key.
                        found                   = new cBestSellerMetricData();

                        if (aDetail.IsGCActivation == true)
                        {
                            found.Department    = "Gift Card";
                            found.Description   = aDetail.Barcode;
                            found.StyleDescription = aDetail.Barcode;
                        }
                        else
                        {
                            found.ItemNum           = (long) aDetail.ItemNum;
                            found.Department        = aDetail.DepartmentName;
                            found.Description       = aDetail.Description;
                            found.StyleDescription  = aDetail.Inventory.StyleDescription;
                        }

                        found.ItemNumber            = aDetail.ItemSku;
                        found.Vendor                = aDetail.VendorName;
                        found.Category              = aDetail.CategoryName;

                        // StyleNo stays unset if reading the style parent throws, for example when
                        // the line has no inventory item.
                        try
                        {
                            found.StyleNo           = aDetail.Inventory.StyleParentItemNum.ToString();
                        }
                        catch { }

                        found.Color                 = aDetail.Attribute;
                        found.Size                  = aDetail.Size;
                        found.Store                 = aDetail.StoreName;
                        // Null group ids become 0, so all lines without a store group share store
                        // id 0.
                        found.StoreID               = xInvGroupId == null ? 0 : (long) xInvGroupId;

                        found.BeginOH               = 0;
                        found.CurrentOH             = 0;

                        // Quantity, price and cost start at zero and keep whatever was read before
                        // a null value made the try throw; for example, a null Cost leaves Unit
                        // and ExtPrice set and ExtCost at 0.
                        decimal                     xUnit                   = 0, xExtPrice = 0, xExtCost = 0;

                        try
                        {
                            xUnit                   = aDetail.Quantity.Value;
                            xExtPrice               = aDetail.ExtPrice.Value;
                            xExtCost                = xUnit * aDetail.Cost.Value;
                        }
                        catch
                        {
                        }

                        // A new row's BeginOH also starts at its units, the same as in the update
                        // branch above.
                        found.Unit                  = xUnit;
                        found.BeginOH               = xUnit;
                        found.ExtPrice              = xExtPrice;
                        found.ExtCost               = xExtCost;

                        // The two markup fields are read in separate try blocks, so a failure on
                        // one does not skip the other.
                        try
                        {
                            found.MarkUp            = aDetail.Inventory.InitialMarkup;
                        }
                        catch { }

                        try
                        {
                            found.InitialMarkUpAmt  = aDetail.Inventory.InitialMarkupAmt;
                        }
                        catch { }

                        // The first label that equals the setting wins, and if none matches,
                        // AddOnField stays unset; the chain below does the same for AddOnField2.
                        if (addOnColumn == cCompany.Attribute2Label)
                        {
                            found.AddOnField        = aDetail.Inventory.Attribute2;
                        }
                        else if (addOnColumn == cCompany.Description2Label)
                        {
                            found.AddOnField        = aDetail.Inventory.Description2;
                        }
                        else if (addOnColumn == cCompany.Description3Label)
                        {
                            found.AddOnField        = aDetail.Inventory.Description3;
                        }
                        else if (addOnColumn == cCompany.Description4Label)
                        {
                            found.AddOnField        = aDetail.Inventory.Description4;
                        }
                        else if (addOnColumn == cCompany.UDF1Label)
                        {
                            found.AddOnField        = aDetail.Inventory.Udf1;
                        }
                        else if (addOnColumn == cCompany.UDF2Label)
                        {
                            found.AddOnField        = aDetail.Inventory.Udf2;
                        }
                        else if (addOnColumn == cCompany.UDF3Label)
                        {
                            found.AddOnField        = aDetail.Inventory.Udf3;
                        }
                        else if (addOnColumn == cCompany.UDF4Label)
                        {
                            found.AddOnField        = aDetail.Inventory.Udf4;
                        }
                        else if (addOnColumn == cCompany.UDF5Label)
                        {
                            found.AddOnField        = aDetail.Inventory.Udf5;
                        }

                        if (addOnColumn2 == cCompany.Attribute2Label)
                        {
                            found.AddOnField2       = aDetail.Inventory.Attribute2;
                        }
                        else if (addOnColumn2 == cCompany.Description2Label)
                        {
                            found.AddOnField2       = aDetail.Inventory.Description2;
                        }
                        else if (addOnColumn2 == cCompany.Description3Label)
                        {
                            found.AddOnField2       = aDetail.Inventory.Description3;
                        }
                        else if (addOnColumn2 == cCompany.Description4Label)
                        {
                            found.AddOnField2       = aDetail.Inventory.Description4;
                        }
                        else if (addOnColumn2 == cCompany.UDF1Label)
                        {
                            found.AddOnField2       = aDetail.Inventory.Udf1;
                        }
                        else if (addOnColumn2 == cCompany.UDF2Label)
                        {
                            found.AddOnField2       = aDetail.Inventory.Udf2;
                        }
                        else if (addOnColumn2 == cCompany.UDF3Label)
                        {
                            found.AddOnField2       = aDetail.Inventory.Udf3;
                        }
                        else if (addOnColumn2 == cCompany.UDF4Label)
                        {
                            found.AddOnField2       = aDetail.Inventory.Udf4;
                        }
                        else if (addOnColumn2 == cCompany.UDF5Label)
                        {
                            found.AddOnField2       = aDetail.Inventory.Udf5;
                        }

                        mReportData.Add(found);
                    }
                }

                // Forces a collection if the heap has passed the threshold after the receipt pass.
                CheckSystemMemory();

                // On-hand pass for by-store mode. It matches on item number and store group, so
                // each store's quantity goes only to that store's row, and on-hand rows with no
                // matching sales row are counted for progress but otherwise skipped.
                foreach (InvStoreQuantity aStoreQty in mInvStoreQty)
                {
                    progressCount++;

                    Predicate<cBestSellerMetricData>        filter              = delegate(cBestSellerMetricData pData)
                    {
                        if (pData.ItemNum == aStoreQty.ItemNum && pData.StoreID == aStoreQty.InvGroupId)
                            return true;
                        else
                            return false;
                    };

                    decimal                                 xCurrentOH          = 0;
                    decimal                                 xBeginOH            = 0;

                    cBestSellerMetricData                   found               = mReportData.Find(filter);

                    if (found != null)
                    {
                        mReportData.Remove(found);
                        xCurrentOH                          = found.CurrentOH;
                        xBeginOH                            = found.BeginOH;

                        // In this mode audits come from the on-hand row's own InvQtyAudits
                        // relation, while the other mode filters one list loaded for the date
                        // range.
                        List<InvQtyAudit>                   storeAudits         = aStoreQty.InvQtyAudits.ToList();

                        try
                        {
                            // A null LocationOHQty throws and is ignored, which leaves CurrentOH
                            // unchanged.
                            xCurrentOH                      = xCurrentOH + aStoreQty.LocationOHQty.Value;
                        }
                        catch
                        { }

                        // Keeps audits whose ModifyDate lies within the date range, both ends
                        // included.
                        Predicate<InvQtyAudit>  auditFilter = delegate(InvQtyAudit pAudit)
                        {
                            DateTime                        auditDT             = (DateTime) pAudit.ModifyDate;

                            if (auditDT >= mStartDate && auditDT <= mEndDate)
                            {
                                return true;
                            }
                            else
                                return false;
                        };

                        List<InvQtyAudit>                   auditList           = storeAudits.FindAll(auditFilter);

                        if (auditList.Count > 0)
                        {
                            // The audit with the earliest TimeStamp supplies the QtyOld added to
                            // BeginOH; for example, a row with BeginOH 5 from units sold and an
                            // earliest QtyOld of 12 ends at 17.
                            List<InvQtyAudit>               qtyChanges          = auditList.OrderBy(x => x.TimeStamp).ToList();

                            decimal                         auditQtyChange      = Convert.ToDecimal(qtyChanges[0].QtyOld);
                            xBeginOH                            = xBeginOH + (decimal)auditQtyChange;
                        }
                        else
                        {
                            // When no audit falls in the range, the current LocationOHQty is added
                            // as the opening quantity instead.
                            xBeginOH                        = xBeginOH + cConvert.ToDecimal(aStoreQty.LocationOHQty);
                        }

                        found.BeginOH                       = xBeginOH;
                        found.CurrentOH                     = xCurrentOH;

                        mReportData.Add(found);
                    }
                }
                // Second memory check, made after the on-hand pass.
                CheckSystemMemory();
            }
            else
            {
                // Non-store receipt pass. It uses the same keys as above without the store id, so
                // sales from all stores merge into one row per key, and lookup and update times
                // are summed separately for the trace.
                foreach (ReceiptDetail aDetail in mReceiptDetail)
                {
                    progressCount++;
                    DateTime oT = DateTime.Now;
                    cBestSellerMetricData                   found           = null;
                    Predicate<cBestSellerMetricData>        filter          = null;

                    // These three values are read for every line before the key is chosen, and the
                    // size, attribute and style filters capture them.
                    styleDescription                        = aDetail.Inventory.StyleDescription;
                    sizeText                                = aDetail.Inventory.Size;
                    attributeText                           = aDetail.Inventory.Attribute;

                    // Gift card activations are matched on barcode alone in this mode.
                    if (aDetail.IsGCActivation == true)
                    {
                    filter = delegate(cBestSellerMetricData pData)
                        {
                            if (pData.StyleDescription == aDetail.Barcode)
                                return true;
                            else
                                return false;
                        };

                        found = mReportData.Find(filter);
                    }

                    else if (groupBySetting == "none")
                    {
                        filter = delegate(cBestSellerMetricData pData)
                        {
                            if (pData.ItemNum == aDetail.ItemNum)
                                return true;
                            else
                                return false;
                        };

                        found = mReportData.Find(filter);
                    }
                    else if (groupBySetting == "size")
                    {
                        filter = delegate(cBestSellerMetricData pData)
                        {
                            if (pData.StyleDescription == styleDescription &&
                                pData.Size == sizeText)
                                return true;
                            else
                                return false;
                        };

                        found = mReportData.Find(filter);
                    }
                    else if (groupBySetting == "attribute")
                    {
                        filter = delegate(cBestSellerMetricData pData)
                        {
                            if (pData.StyleDescription == styleDescription &&
                                pData.Color == attributeText)
                                return true;
                            else
                                return false;
                        };

                        found = mReportData.Find(filter);
                    }
                    else if (groupBySetting == "style")
                    {
                        filter = delegate(cBestSellerMetricData pData)
                        {
                            if (pData.StyleDescription == styleDescription)
                                return true;
                            else
                                return false;
                        };

                        found = mReportData.Find(filter);
                    }

                    // If GroupBy matched none of the cases and the line is not a gift card
                    // activation, found stays null, so each such line gets its own new row.
                    filter_rdtl = filter_rdtl.Add(DateTime.Now.Subtract(oT));

                    DateTime oT2 = DateTime.Now;

                    if (found != null)
                    {
                        mReportData.Remove(found);

                        decimal                             xUnit       = found.Unit,
                                                            xExtPrice   = found.ExtPrice,
                                                            xExtCost    = found.ExtCost,
                                                            yCost       = 0;

                        try
                        {
                            xUnit                           = xUnit + aDetail.Quantity.Value;
                            xExtPrice                       = xExtPrice + aDetail.ExtPrice.Value;
                            // Cost is the line's quantity times its unit cost; a null Cost throws
                            // after Unit and ExtPrice have been added, which leaves ExtCost
                            // unchanged.
                            yCost                           = aDetail.Quantity.Value * aDetail.Cost.Value;
                            xExtCost                        = xExtCost + yCost;
                        }
                        catch { }

                        found.Unit                          = xUnit;
                        // As in the by-store pass, BeginOH tracks units until the on-hand pass
                        // adds to it.
                        found.BeginOH                       = xUnit;
                        found.ExtPrice                      = xExtPrice;
                        found.ExtCost                       = xExtCost;

                        mReportData.Add(found);
                    }
                    else
                    {
                        // The new row is filled as in the by-store pass, except that Store and
                        // StoreID are not set.
                        found                               = new cBestSellerMetricData();

                        if (aDetail.IsGCActivation == true)
                        {
                            found.Department                = "Gift Card";
                            found.Description               = aDetail.Barcode;
                            found.StyleDescription          = aDetail.Barcode;
                        }
                        else
                        {
                            found.ItemNum                   = (long)aDetail.ItemNum;
                            found.Department                = aDetail.DepartmentName;
                            found.Description               = aDetail.Description;
                            found.StyleDescription          = aDetail.Inventory.StyleDescription;
                        }

                        found.ItemNumber                    = aDetail.ItemSku;
                        found.Vendor                        = aDetail.VendorName;
                        found.Department                    = aDetail.DepartmentName;
                        found.Category                      = aDetail.CategoryName;

                        try
                        {
                            found.StyleNo                   = aDetail.Inventory.StyleParentItemNum.ToString();
                        }
                        catch { }

                        found.Color                         = aDetail.Attribute;
                        found.Size                          = aDetail.Size;
                        found.BeginOH                       = 0;
                        found.CurrentOH                     = 0;

                        decimal                             xUnit       = 0,
                                                            xExtPrice   = 0,
                                                            xExtCost    = 0;

                        try
                        {
                            xUnit                           = aDetail.Quantity.Value;
                            xExtPrice                       = aDetail.ExtPrice.Value;
                            xExtCost                        = xUnit * aDetail.Cost.Value;
                        }
                        catch { }

                        found.Unit                          = xUnit;
                        found.BeginOH                       = xUnit;
                        found.ExtPrice                      = xExtPrice;
                        found.MarkUp                        = aDetail.Inventory.InitialMarkup;
                        found.InitialMarkUpAmt              = aDetail.Inventory.InitialMarkupAmt;
                        found.ExtCost                       = xExtCost;

                        if (addOnColumn == cCompany.Attribute2Label)
                        {
                            found.AddOnField                = aDetail.Inventory.Attribute2;
                        }
                        else if (addOnColumn == cCompany.Description2Label)
                        {
                            found.AddOnField                = aDetail.Inventory.Description2;
                        }
                        else if (addOnColumn == cCompany.Description3Label)
                        {
                            found.AddOnField                = aDetail.Inventory.Description3;
                        }
                        else if (addOnColumn == cCompany.Description4Label)
                        {
                            found.AddOnField                = aDetail.Inventory.Description4;
                        }
                        else if (addOnColumn == cCompany.UDF1Label)
                        {
                            found.AddOnField                = aDetail.Inventory.Udf1;
                        }
                        else if (addOnColumn == cCompany.UDF2Label)
                        {
                            found.AddOnField                = aDetail.Inventory.Udf2;
                        }
                        else if (addOnColumn == cCompany.UDF3Label)
                        {
                            found.AddOnField                = aDetail.Inventory.Udf3;
                        }
                        else if (addOnColumn == cCompany.UDF4Label)
                        {
                            found.AddOnField                = aDetail.Inventory.Udf4;
                        }
                        else if (addOnColumn == cCompany.UDF5Label)
                        {
                            found.AddOnField                = aDetail.Inventory.Udf5;
                        }

                        if (addOnColumn2 == cCompany.Attribute2Label)
                        {
                            found.AddOnField2               = aDetail.Inventory.Attribute2;
                        }
                        else if (addOnColumn2 == cCompany.Description2Label)
                        {
                            found.AddOnField2               = aDetail.Inventory.Description2;
                        }
                        else if (addOnColumn2 == cCompany.Description3Label)
                        {
                            found.AddOnField2               = aDetail.Inventory.Description3;
                        }
                        else if (addOnColumn2 == cCompany.Description4Label)
                        {
                            found.AddOnField2               = aDetail.Inventory.Description4;
                        }
                        else if (addOnColumn2 == cCompany.UDF1Label)
                        {
                            found.AddOnField2               = aDetail.Inventory.Udf1;
                        }
                        else if (addOnColumn2 == cCompany.UDF2Label)
                        {
                            found.AddOnField2               = aDetail.Inventory.Udf2;
                        }
                        else if (addOnColumn2 == cCompany.UDF3Label)
                        {
                            found.AddOnField2               = aDetail.Inventory.Udf3;
                        }
                        else if (addOnColumn2 == cCompany.UDF4Label)
                        {
                            found.AddOnField2               = aDetail.Inventory.Udf4;
                        }
                        else if (addOnColumn2 == cCompany.UDF5Label)
                        {
                            found.AddOnField2               = aDetail.Inventory.Udf5;
                        }

                        mReportData.Add(found);
                    }

                    process_rdtl = process_rdtl.Add(DateTime.Now.Subtract(oT2));
                }
                CheckSystemMemory();

                // Loads every quantity audit in the date range once; each on-hand row below then
                // filters this list by InvQtyId instead of reading its own audit relation.
                EntityList<InvQtyAudit>         allInvQtyAudit = new EntityList<InvQtyAudit>();
                allInvQtyAudit.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(mPersMgr, mStartDate, mEndDate));

                // Non-store on-hand pass. It matches on ItemNum only, so on-hand rows from every
                // store add into the same report row. With size, attribute or style keys, a row
                // carries the ItemNum of the line that created it, so only that item's on-hand
                // rows match.
                foreach (InvStoreQuantity aStoreQty in mInvStoreQty)
                {
                    progressCount++;

                    DateTime                            s1 = DateTime.Now;

                    // The Id is captured once, and the audit filter compares each audit's InvQtyId
                    // against it.
                    long? aId           = aStoreQty.Id;
                    Predicate<cBestSellerMetricData>    filter      = delegate(cBestSellerMetricData pData)
                    {
                        if (pData.ItemNum == aStoreQty.ItemNum)
                            return true;
                        else
                            return false;
                    };

                    decimal                             xCurrentOH  = 0;
                    decimal                             xBeginOH    = 0;

                    cBestSellerMetricData               found       = mReportData.Find(filter);

                    filter_istq = filter_istq.Add(DateTime.Now.Subtract(s1));


                    DateTime oT2 = DateTime.Now;

                    if (found != null)
                    {
                        mReportData.Remove(found);

                        // Starting from the row's stored values lets several on-hand rows, one per
                        // store, accumulate into it.
                        xCurrentOH      = found.CurrentOH;
                        xBeginOH        = found.BeginOH;

                        try
                        {
                            xCurrentOH                  = xCurrentOH + aStoreQty.LocationOHQty.Value;
                        }
                        catch
                        { }

                        auditget_istq = auditget_istq.Add(DateTime.Now.Subtract(oT2));
                        DateTime oT3 = DateTime.Now;

                        // Keeps audits that belong to this on-hand row and have a ModifyDate
                        // within the date range.
                        Predicate<InvQtyAudit> auditFilter = delegate(InvQtyAudit pAudit)
                        {
                            if (aId == pAudit.InvQtyId)
                            {
                                DateTime auditDT = (DateTime)pAudit.ModifyDate;

                                if (auditDT >= mStartDate && auditDT <= mEndDate)
                                {
                                    return true;
                                }
                                else
                                    return false;
                            }
                            else
                                return false;
                        };

                        List<InvQtyAudit> auditList = allInvQtyAudit.FindAll(auditFilter);


                        filter_last = filter_last.Add(DateTime.Now.Subtract(oT3));
                        oT3 = DateTime.Now;

                        // Each store's on-hand row adds its own earliest QtyOld in turn; for
                        // example, a row with BeginOH 4 from sales that meets two stores with
                        // QtyOld 10 and 6 ends at 20.
                        if (auditList.Count > 0)
                        {
                            // The earliest audit by ModifyDate is the one whose QtyOld is added to
                            // BeginOH.
                            List<InvQtyAudit> qtyChanges = auditList.OrderBy(x => x.ModifyDate).ToList();

                            decimal auditQtyChange = Convert.ToDecimal(qtyChanges[0].QtyOld);
                            xBeginOH = xBeginOH + (decimal)auditQtyChange;
                        }
                        else
                        {
                            xBeginOH = xBeginOH + cConvert.ToDecimal(aStoreQty.LocationOHQty);
                        }

                        found.BeginOH = xBeginOH;
                        found.CurrentOH = xCurrentOH;

                        mReportData.Add(found);
                        audit_last = audit_last.Add(DateTime.Now.Subtract(oT3));
                    }

                    process_istq = process_istq.Add(DateTime.Now.Subtract(oT2));
                }
            }

            // The top count is applied per store in by-store mode and to the whole list otherwise.
            int                                     filterTop           = CompanySettings.Default.mFilterTopCountItems;
            List<cBestSellerMetricData>             filteredItems        = null;

            if (isGroupByStore)
            {
                filteredItems = new List<cBestSellerMetricData>();

                // Rows are split by comparing Store with storeList, so a row whose Store equals
                // none of the display names is not carried into the result.
                foreach (string store in storeList)
                {
                    DateTime                        startDT             = DateTime.Now;

                    Predicate<cBestSellerMetricData> filter             = delegate(cBestSellerMetricData pData)
                    {
                        return pData.Store == store;
                    };
                    // FindAll keeps list order, and the stable sort below preserves that order for
                    // equal keys.
                    List<cBestSellerMetricData>    items               = mReportData.FindAll(filter);

                    filter_group                    = filter_group.Add(DateTime.Now.Subtract(startDT));

                    startDT                         = DateTime.Now;

                    if (items.Count > 0)
                    {
                        List<cBestSellerMetricData> itemList            = null;
                        // SortBy "unit" sorts by units sold, "turn" by Turn, and any other value
                        // by extended price, all in descending order.
                        if (Settings.FilterSettings.Default.SortBy == "unit")
                        {
                            itemList = items.OrderByDescending(x => x.Unit).ToList();
                        }
                        else if (Settings.FilterSettings.Default.SortBy == "turn")
                        {
                            itemList = items.OrderByDescending(x => x.Turn).ToList();
                        }
                        else
                        {
                            itemList = items.OrderByDescending(x => x.ExtPrice).ToList();
                        }

                        // For example, with filterTop 10, a store with 15 rows keeps its first 10
                        // after sorting, and a store with 6 rows keeps all 6.
                        if (itemList.Count > filterTop)
                        {
                            List<cBestSellerMetricData>  itemList2          = itemList.Take(filterTop).ToList();

                            filteredItems.AddRange(itemList2);
                        }
                        else
                        {
                            filteredItems.AddRange(itemList);
                        }
                    }

                    process_group                   = process_group.Add(DateTime.Now.Subtract(startDT));
                }

                // mReportData now holds the per-store top lists one after another, in storeList
                // order.
                mReportData                         = null;
                mReportData                         = filteredItems;
            }
            else
            {
                filteredItems                       = null;
                // Take returns every row when filterTop exceeds the count, and none when it is
                // zero or negative.
                if (Settings.FilterSettings.Default.SortBy == "unit")
                {
                    filteredItems = mReportData.OrderByDescending(x => x.Unit).ToList();
                    mReportData = null;
                    mReportData = filteredItems.Take(filterTop).ToList();
                }
                else if (Settings.FilterSettings.Default.SortBy == "turn")
                {
                    filteredItems = mReportData.OrderByDescending(x => x.Turn).ToList();
                    mReportData = null;
                    mReportData = filteredItems.Take(filterTop).ToList();
                }
                else
                {
                    filteredItems = mReportData.OrderByDescending(x => x.ExtPrice).ToList();
                    mReportData = null;
                    mReportData = filteredItems.Take(filterTop).ToList();
                }
            }
            filteredItems                           = null;

            // The trace lines print only when report debugging is on; in by-store mode the spans
            // for the non-store passes stay zero.
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, "Total ReceiptDetail Filter Time: " + cConvert.ToTimeDuration(filter_rdtl));
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, "Total ReceiptDetail Process Time: " + cConvert.ToTimeDuration(process_rdtl));

            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, "Total InvStoreQuantity Filter Time: " + cConvert.ToTimeDuration(filter_istq));
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, "Total InvStoreQuantity Process Time: " + cConvert.ToTimeDuration(process_istq));

            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, "Total InvStoreQuantity get InvQtyAudit Time: " + cConvert.ToTimeDuration(auditget_istq));

            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, "Total InvStoreQuantity Second Filter Time: " + cConvert.ToTimeDuration(filter_last));
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, "Total InvStoreQuantity final process Time: " + cConvert.ToTimeDuration(audit_last));

            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, "Total Grouping Filter Time: " + cConvert.ToTimeDuration(filter_group));
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, "Total Grouping Process Time: " + cConvert.ToTimeDuration(process_group));
        }

        /// <summary>
        /// Reads the managed heap size without forcing a collection first, and calls GC.Collect
        /// when it exceeds 50,000,000 bytes; the catch drops any error from the collection.
        /// </summary>
        private void CheckSystemMemory()
        {
            long                            totalMemory     = GC.GetTotalMemory(false);

            if (totalMemory > 50000000)
            {
                try
                {
                    GC.Collect();
                }
                catch
                {
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns "Loading Data" while the count is -1, an empty string while the total is 0, and
        /// otherwise a whole-number percentage; for example, 45 of 180 processed gives "Progress:
        /// 25%", and integer division rounds down, so 179 of 180 still reads 99%.
        /// </summary>
        public static string GetProgressString
        {
            get 
            {
                string                      progressString  = "";

                try
                {
                    if (progressCount == -1)
                        progressString = "Loading Data";
                    else
                    {
                        if (progressCountTotal != 0)
                        {
                            // Multiplying before dividing keeps the integer result useful; for
                            // example, 1 of 3 gives 100 / 3 = 33 instead of 0.
                            long        percentDone     = (100 * progressCount) / progressCountTotal;
                            progressString              = "Progress: " + percentDone + "%";
                        }
                    }
                }
                catch
                {
                }

                return progressString;
            }
        }

        /// <summary>
        /// Gives the same percentage as an int, and 0 while loading or while the total is 0; for
        /// example, 90 of 120 gives 75.
        /// </summary>
        public static int GetProgressUnit
        {
            get 
            {
                int                         progressUnit    = 0;

                try
                {
                    if (progressCount == -1)
                        progressUnit = 0;
                    else
                    {
                        if (progressCountTotal != 0)
                        {
                            long    percentDone     = (100 * progressCount) / progressCountTotal;
                            progressUnit            = cConvert.ToInt(percentDone);
                        }
                    }
                }
                catch
                {
                }

                return progressUnit;
            }
        }

        #endregion
    }
}
