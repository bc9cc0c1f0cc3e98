/*
 * Builds the markdown sell-through report from the date range and filter settings. It first
 * narrows inventory to the chosen department, category, vendor or style, or takes every item for
 * brand. For each selected inventory group it then loads price changes, store quantities,
 * receipts, sales orders, service orders and receiving lines, keeping only rows whose item is in
 * that inventory list. The Process methods fold these rows into one cRetailMarkdownData per item
 * number in a fixed order, after which SetQtySinceMarkdown runs on each row and the summary,
 * printout or grid view is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Settings;
using WindowsApplication2.Reports;
using DevExpress.XtraEditors;
using WindowsApplication2.Prompts;
using System.Diagnostics;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Single-use report builder: all fields are filled by CreateReport in one pass, so each run
    /// should use a fresh instance, as RunReport and RunReportSummary do.
    /// </summary>
    public class cReportMarkdownSellThru
    {

        /// <summary>
        /// Used for every query and passed into each cRetailMarkdownData the Process methods
        /// create.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// Filtered item list; every Load method keeps a row only when its Inventory is contained
        /// here, so it must be filled before any of them run.
        /// </summary>
        EntityList<Inventory> mInventory;
        /// <summary>
        /// Holds both company-wide price changes and per-store price changes, appended in that
        /// order.
        /// </summary>
        EntityList<InvChangeHistory> mInvChangeHistory;
        EntityList<InvStoreQuantity> mInvStoreQuantity;
        EntityList<ReceiptDetail> mReceiptDetail;
        EntityList<SODetail> mSoDetail;
        EntityList<ServiceDetail> mServiceDetail;
        EntityList<ReceivingDetail> mReceiveDetail;
        EntityList<InvQtyAudit> mInvQtyAudit;
        /// <summary>
        /// One entry per item number: each Process method updates the existing entry for an ItemNum
        /// and adds a new one only when none is found.
        /// </summary>
        List<cRetailMarkdownData> mReportData;
        List<InvGroup> mInvGroups;
        ArrayList mGroupIds;
        ArrayList mStoreNames;
        /// <summary>
        /// Filled only by the Vendor branch of LoadInventory and read by LoadStoreItemReceiptsAlt.
        /// </summary>
        ArrayList vendorCodes;

        /// <summary>
        /// Captured from the company date filter at the start of CreateReport and passed to the Alt
        /// constructors; the other steps read the same settings directly.
        /// </summary>
        DateTime dateStart;
        DateTime dateEnd;

        /// <summary>
        /// Only stores the persistence manager; no data is loaded until CreateReport runs.
        /// </summary>
        public cReportMarkdownSellThru(PersistenceManager pPersMgr)
        {
            this.mPersMgr = pPersMgr;
        }

        /// <summary>
        /// Detail report; the output form then depends on FilterSettings.ReportType.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr) {
            cReportMarkdownSellThru vReport = new cReportMarkdownSellThru(pPersMgr);
            vReport.CreateReport(false);
        }

        /// <summary>
        /// Summary report; goes straight to the summary layout whatever the report type setting is.
        /// </summary>
        public static void RunReportSummary(PersistenceManager pPersMgr)
        {
            cReportMarkdownSellThru vReport = new cReportMarkdownSellThru(pPersMgr);
            vReport.CreateReport(true);
        }

        /// <summary>
        /// Runs the whole pipeline. The order is needed: lists are created first, inventory is
        /// filtered before anything is checked against it, the audit list exists before any
        /// cRetailMarkdownData is built, and price changes are processed first so those items get
        /// rows before quantity and sales data are folded in.
        /// </summary>
        public void CreateReport(bool isSummary)
        {
            cProgressBox.Show();
            // The same settings drive every query below, so changing them during a run would give
            // the queries different ranges.
            this.dateStart = CompanySettings.Default.mDateFilter1start;
            this.dateEnd = CompanySettings.Default.mDateFilter1end;
            DateTime vStart = DateTime.Now;

            ConfigureBindingSources();
            LoadGroupIds();
            LoadInventory();
            this.LoadPriceChangeHistory();

            DateTime vProStart = DateTime.Now;
            // Fetches all per-store data into the shared lists; nothing is merged into report rows
            // yet.
            CycleInvGroups();

            // Loaded after the per-store fetch but before the Process methods, because every
            // cRetailMarkdownData constructor below receives this list.
            this.mInvQtyAudit = new EntityList<InvQtyAudit>();
            this.mInvQtyAudit.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(this.mPersMgr, this.dateStart, this.dateEnd));

            this.ProcessInvChangeHistory();
            // StoreSalesMetricAlt picks the Find-based variants; they stop at the first matching
            // row instead of collecting every match, and yield the same row because each ItemNum
            // has at most one entry.
            if (TestSettings.Default.StoreSalesMetricAlt) this.ProcessStoreItemQuantitiesAlt(); else this.ProcessStoreItemQuantities();
            if (TestSettings.Default.StoreSalesMetricAlt) this.ProcessStoreItemReceiptsAlt(); else this.ProcessStoreItemReceipts();
            // Sales orders have a single variant. Service order lines are fetched in
            // CycleInvGroups, but no Process step runs on them here.
            this.ProcessStoreItemSalesOrder();
            if (TestSettings.Default.StoreSalesMetricAlt) this.ProcessStoreItemReceivingAlt(); else this.ProcessStoreItemReceiving();

            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Total Processing Time: " + DateTime.Now.Subtract(vProStart).ToTimeDuration());
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Create Report Time: " + DateTime.Now.Subtract(vStart).TotalMilliseconds.ToString() + " milliseconds.");

            // An empty report list can come from an empty filter result, no selected groups, or no
            // activity in the date range; in each case the progress box is closed and a message is
            // shown instead.
            if (mReportData.Count > 0)
            {
                DateTime vLoop = DateTime.Now;
                Int32 vLCount = 0;
                Int32 vLTotal = mReportData.Count;
                foreach (cRetailMarkdownData vItem in mReportData)
                {
                    vLCount++;
                    cProgressBox.UpdateProgress(vLCount, vLTotal, "Finalizing Data");
                    // Runs only after every source has been merged, since the quantity since
                    // markdown depends on the row's combined data.
                    vItem.SetQtySinceMarkdown();
                }
                TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Cycle cRetailMarkdownData Time: " + DateTime.Now.Subtract(vLoop).ToTimeDuration());
                cProgressBox.Close();
                if (isSummary)
                    xrRetailMarkdownSellThru.RunReport_Summary(mReportData);
                else
                {
                    // Any ReportType other than "PrintOut" opens the grid view.
                    if (FilterSettings.Default.ReportType == "PrintOut") {
                        xrRetailMarkdownSellThru.RunReport(mReportData);
                    }
                    else
                    {
                        xMarkDownSellThruGrid.ShowReport(mReportData);
                    }
                }
            }
            else
            {
                cProgressBox.Close();
                XtraMessageBox.Show("No data for report.");
            }
        }

        /// <summary>
        /// Creates empty lists so the Load methods can append with AddRange; mInvQtyAudit and
        /// vendorCodes are created elsewhere.
        /// </summary>
        private void ConfigureBindingSources()
        {
            this.mInventory = new EntityList<Inventory>();
            this.mInvChangeHistory = new EntityList<InvChangeHistory>();
            this.mInvStoreQuantity = new EntityList<InvStoreQuantity>();
            this.mReceiptDetail = new EntityList<ReceiptDetail>();
            this.mSoDetail = new EntityList<SODetail>();
            this.mServiceDetail = new EntityList<ServiceDetail>();
            this.mReceiveDetail = new EntityList<ReceivingDetail>();
            this.mReportData = new List<cRetailMarkdownData>();
            this.mInvGroups = new List<InvGroup>();
            this.mGroupIds = new ArrayList();
            this.mStoreNames = new ArrayList();
        }

        /// <summary>
        /// Copies the selected inventory groups from the filter settings; the progress text calls
        /// them stores. An empty selection means CycleInvGroups loads no per-store data.
        /// </summary>
        private void LoadGroupIds()
        {
            ArrayList vGroups = FilterSettings.Default.InvGroupList;
            Int32 vPCount = 0;
            Int32 vTotal = vGroups.Count;
            foreach (InvGroup vGroup in vGroups)
            {
                vPCount++;
                cProgressBox.UpdateProgress(vPCount, vTotal, "Loading Stores");
                this.mGroupIds.Add(vGroup.InvGroupId);
                this.mInvGroups.Add(vGroup);
            }
        }

        /// <summary>
        /// The items come from the data server when online (from the cache when offline). The match
        /// is by display name (department, category or vendor description), not by id.
        /// </summary>
        public void LoadInventory()
        {
            // Every item for the company is fetched and then filtered in memory.
            EntityList<Inventory> invAll = new EntityList<Inventory>();
            invAll.ReplaceRange(cInventory.getAll(cCompany.StrategyVar(mPersMgr), false));

            String vGroup = FilterSettings.Default.GroupBy;
            // GroupBy decides which filter list applies. A value matching no branch leaves
            // mInventory empty, so every later Load keeps nothing and the report shows "No data
            // for report."
            if (vGroup == "Department")
            {
                ArrayList vDeptList = FilterSettings.Default.DepartmentList;
                ArrayList vDeptNames = new ArrayList();
                // Department objects are reduced to their Description, so two departments with the
                // same description match the same items.
                foreach (Departments vDept in vDeptList)
                {
                    vDeptNames.Add(vDept.Description);
                }

                Predicate<Inventory> predicate =
                delegate(Inventory pItem)
                {
                    // If reading the item's name throws, the item is left out rather than stopping
                    // the report.
                    try
                    {
                        return vDeptNames.Contains(pItem.DeptName);
                    }
                    catch
                    {
                        return false;
                    }

                };

                List<Inventory> results = invAll.FindAll(predicate);

                this.mInventory.ReplaceRange(results);
            }
            else if (vGroup == "Category")
            {
                ArrayList oCatgList = FilterSettings.Default.CategoryList;
                ArrayList oCatgNames = new ArrayList();

                foreach (Categories oCatgs in oCatgList)
                {
                    oCatgNames.Add(oCatgs.Description);
                }

                Predicate<Inventory> predicate =
                delegate(Inventory pItem)
                {
                    try
                    {
                        return oCatgNames.Contains(pItem.CategoryName);
                    }
                    catch
                    {
                        return false;
                    }

                };

                List<Inventory> results = invAll.FindAll(predicate);

                mInventory.ReplaceRange(results);
            }
            else if (vGroup == "Vendor")
            {
                ArrayList oVendorList = FilterSettings.Default.VendorList;
                ArrayList oVendorNames = new ArrayList();
                // Vendor codes are kept alongside company names for the receipt lookup that
                // filters by code.
                vendorCodes = new ArrayList();

                foreach (Vendor oVend in oVendorList)
                {
                    // Items are matched on the vendor's Company text against the item's
                    // VendorName.
                    oVendorNames.Add(oVend.Company);
                    vendorCodes.Add(oVend.VendorCode);
                }
                Predicate<Inventory> predicate =
                    delegate(Inventory pItem)
                    {
                        try
                        {
                            return oVendorNames.Contains(pItem.VendorName);
                        }
                        catch
                        {
                            return false;
                        }
                    };

                List<Inventory> results = invAll.FindAll(predicate);
                mInventory.ReplaceRange(results);
            }
            else if (vGroup == "Style")
            {
                // The style filter is already a list of description strings, so no conversion is
                // needed.
                ArrayList aStyles = FilterSettings.Default.StyleDescription;
                Predicate<Inventory> predicate =
                delegate(Inventory pItem)
                {
                    try
                    {
                        return aStyles.Contains(pItem.StyleDescription);
                    }
                    catch
                    {
                        return false;
                    }

                };
                List<Inventory> results = invAll.FindAll(predicate);
                mInventory.ReplaceRange(results);
            }
            else if (vGroup == "Brand")
            {
                // Brand grouping applies no filter at this stage; every item for the company is
                // kept.
                mInventory.ReplaceRange(invAll);
            }
        }

        /// <summary>
        /// Company-wide price changes: rows in the date range whose FieldName is exactly "Price",
        /// kept only for items in mInventory.
        /// </summary>
        public void LoadPriceChangeHistory()
        {
            DateTime vStart = DateTime.Now;
            EntityList<InvChangeHistory> invAll = new EntityList<InvChangeHistory>();
            RdbQuery vQuery = new RdbQuery(typeof(InvChangeHistory));
            vQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            vQuery.AddClause("TimeStamp", EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            vQuery.AddClause("FieldName", EntityQueryOp.EQ, "Price");

            invAll.ReplaceRange(mPersMgr.GetEntities<InvChangeHistory>(vQuery, QueryStrategy.Normal));

            Predicate<InvChangeHistory> predicate =
                delegate(InvChangeHistory pDetail)
                {
                    // List Contains runs a linear scan of mInventory for each history row, so cost
                    // grows with items times changes.
                    if (this.mInventory.Contains(pDetail.Inventory))
                    {
                        return true;
                    }
                    else
                        return false;
                };

            List<InvChangeHistory> results = invAll.FindAll(predicate);
            if (results.Count > 0)
            {
                this.mInvChangeHistory.AddRange(results);
            }
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "LoadPriceChangeHistory Time: " + DateTime.Now.Subtract(vStart).ToTimeDuration());
        }

        /// <summary>
        /// Per-store price changes: the FieldName must start with "Store Price: " followed by the
        /// group's trimmed DisplayName, for example "Store Price: Main" for a group shown as " Main
        /// ". StartsWith also matches longer names that begin with that text.
        /// </summary>
        public void LoadPriceChangeHistory(InvGroup pGroup)
        {
            String vFieldName = "Store Price: " + pGroup.DisplayName.Trim();
            EntityList<InvChangeHistory> invAll = new EntityList<InvChangeHistory>();
            RdbQuery vQuery = new RdbQuery(typeof(InvChangeHistory));
            vQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            vQuery.AddClause("TimeStamp", EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            vQuery.AddClause("FieldName", EntityQueryOp.StartsWith, vFieldName);
            invAll.ReplaceRange(mPersMgr.GetEntities<InvChangeHistory>(vQuery, QueryStrategy.Normal));
            Predicate<InvChangeHistory> predicate =
                delegate(InvChangeHistory pDetail)
                {
                    if (this.mInventory.Contains(pDetail.Inventory))
                    {
                        return true;
                    }
                    else
                        return false;
                };

            List<InvChangeHistory> results = invAll.FindAll(predicate);
            if (results.Count > 0)
            {
                this.mInvChangeHistory.AddRange(results);
            }

        }

        /// <summary>
        /// For each selected group, runs the six per-store loads in turn; each appends to a shared
        /// list, so rows from every store end up mixed together and are merged later by item
        /// number.
        /// </summary>
        private void CycleInvGroups()
        {
            DateTime vStart = DateTime.Now;
            Int32 vPCount = 0;
            Int32 vTotal = this.mInvGroups.Count;
            foreach (InvGroup vGroup in this.mInvGroups)
            {
                vPCount++;
                cProgressBox.UpdateProgress(vPCount, vTotal, "Loading Store Data");
                LoadPriceChangeHistory(vGroup);
                // InvGroupId is cast to long for the Load methods' Int64 parameter.
                LoadStoreItemQuantities((long)vGroup.InvGroupId);
                LoadStoreItemReceipts((long)vGroup.InvGroupId);
                LoadStoreItemSalesOrder((long)vGroup.InvGroupId);
                LoadStoreItemServiceOrder((long)vGroup.InvGroupId);
                LoadStoreItemReceiving((long)vGroup.InvGroupId);
            }
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Cycle InvGroups Time: " + DateTime.Now.Subtract(vStart).ToTimeDuration());
        }

        /// <summary>
        /// Current on-hand quantity rows for one store, with no date filter, kept only for filtered
        /// items.
        /// </summary>
        private void LoadStoreItemQuantities(Int64 pInvGroupId) {
            EntityList<InvStoreQuantity> invAll = new EntityList<InvStoreQuantity>();
            invAll.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_Store(this.mPersMgr, pInvGroupId));

            Predicate<InvStoreQuantity> predicate =
                    delegate(InvStoreQuantity pDetail)
                    {
                        if (mInventory.Contains(pDetail.Inventory))
                            return true;
                        else
                            return false;
                    };

            List<InvStoreQuantity> results = invAll.FindAll(predicate);

            if (results.Count > 0)
            {
                this.mInvStoreQuantity.AddRange(results);
            }
        }

        /// <summary>
        /// Receipt lines for one store within the date range; AR payment lines are still included
        /// here and are skipped later in processing.
        /// </summary>
        private void LoadStoreItemReceipts(Int64 pInvGroupId)
        {
            EntityList<ReceiptDetail> invAll = new EntityList<ReceiptDetail>();
            invAll.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(this.mPersMgr, pInvGroupId, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end, QueryStrategy.Normal));

            Predicate<ReceiptDetail> predicate =
                    delegate(ReceiptDetail pDetail)
                    {
                        if (mInventory.Contains(pDetail.Inventory))
                            return true;
                        else
                            return false;
                    };

            List<ReceiptDetail> results = invAll.FindAll(predicate);

            if (results.Count > 0)
            {
                this.mReceiptDetail.AddRange(results);
            }
        }

        /// <summary>
        /// Finds receipt headers in the date range for locations in this group, then keeps each
        /// detail whose item's VendorCode is in vendorCodes. This list is filled only when GroupBy
        /// is "Vendor", and mInventory is not consulted here.
        /// </summary>
        private void LoadStoreItemReceiptsAlt(Int64 pInvGroupId)
        {
            EntityList<ReceiptHeader> receiptHeaders = new EntityList<ReceiptHeader>();
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("ReceiptDateTime", EntityQueryOp.Between, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            RdbSubquery sq = query.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            sq.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            receiptHeaders.ReplaceRange(this.mPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.Normal));

            foreach (ReceiptHeader receiptHeader in receiptHeaders) {
                foreach (ReceiptDetail rdDtl in receiptHeader.ReceiptDetails) {
                    if (this.vendorCodes.Contains(rdDtl.Inventory.VendorCode)) this.mReceiptDetail.Add(rdDtl);
                }
            }
        }


        /// <summary>
        /// Sales order lines for one store within the date range, kept only for filtered items; the
        /// true argument is passed through to the helper query.
        /// </summary>
        private void LoadStoreItemSalesOrder(Int64 pInvGroupId)
        {
            EntityList<SODetail> invAll = new EntityList<SODetail>();
            invAll.ReplaceRange(cPersistenceHelper.GetSODetail_InvGroupId(this.mPersMgr, pInvGroupId, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end, true, QueryStrategy.Normal));

            Predicate<SODetail> predicate =
                    delegate(SODetail pDetail)
                    {
                        if (mInventory.Contains(pDetail.Inventory))
                            return true;
                        else
                            return false;
                    };

            List<SODetail> results = invAll.FindAll(predicate);

            if (results.Count > 0)
            {
                this.mSoDetail.AddRange(results);
            }
        }

        /// <summary>
        /// Service order lines for one store within the date range, collected into mServiceDetail.
        /// </summary>
        private void LoadStoreItemServiceOrder(Int64 pInvGroupId)
        {
            EntityList<ServiceDetail> invAll = new EntityList<ServiceDetail>();
            invAll.ReplaceRange(cPersistenceHelper.GetServiceDetail_InvGroupId(this.mPersMgr, pInvGroupId, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end, true, QueryStrategy.Normal));

            Predicate<ServiceDetail> predicate =
                    delegate(ServiceDetail pDetail)
                    {
                        if (mInventory.Contains(pDetail.Inventory))
                            return true;
                        else
                            return false;
                    };

            List<ServiceDetail> results = invAll.FindAll(predicate);

            if (results.Count > 0)
            {
                this.mServiceDetail.AddRange(results);
            }
        }

        /// <summary>
        /// Receiving lines for one store within the date range.
        /// </summary>
        private void LoadStoreItemReceiving(Int64 pInvGroupId)
        {
            EntityList<ReceivingDetail> invAll = new EntityList<ReceivingDetail>();
            invAll.ReplaceRange(cPersistenceHelper.GetReceivingDetail(this.mPersMgr, pInvGroupId, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end));

            Predicate<ReceivingDetail> predicate =
                    delegate(ReceivingDetail pDetail)
                    {
                        // A line is dropped only when IsReversed is exactly true; a false or null
                        // value lets it through to the inventory check.
                        if (pDetail.IsReversed == true) return false;
                        else if (mInventory.Contains(pDetail.Inventory))
                            return true;
                        else
                            return false;
                    };

            List<ReceivingDetail> results = invAll.FindAll(predicate);

            if (results.Count > 0)
            {
                this.mReceiveDetail.AddRange(results);
            }
        }

        /// <summary>
        /// Runs first among the Process steps, so any item with a price change gets its report row
        /// from the change history. A second change for the same item, whether company or store
        /// price, goes to Update on that row instead of creating a duplicate.
        /// </summary>
        private void ProcessInvChangeHistory()
        {
            DateTime vStart = DateTime.Now;
            Int32 vCount = 0;
            Int32 vTotal = this.mInvChangeHistory.Count;
            foreach (InvChangeHistory vChange in this.mInvChangeHistory)
            {
                vCount++;
                cProgressBox.UpdateProgress(vCount, vTotal, "Processing Inv Changes");
                Predicate<cRetailMarkdownData> predicate =
                    delegate(cRetailMarkdownData pData)
                    {
                        if (pData.ItemNum == vChange.ItemNum)
                        {
                            return true;
                        }
                        else
                            return false;
                    };
                // FindAll scans the whole report list for each change; at most one match exists,
                // so taking index 0 gets the item's row.
                List<cRetailMarkdownData> oResults = this.mReportData.FindAll(predicate);
                if (oResults.Count > 0)
                {
                    oResults[0].Update(vChange);
                }
                else
                {
                    cRetailMarkdownData oData = new cRetailMarkdownData(vChange);
                    this.mReportData.Add(oData);
                }
            }
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Process InvChangeHistory Time: " + DateTime.Now.Subtract(vStart).ToTimeDuration());
        }

        /// <summary>
        /// Merges store quantity rows. For example, quantities for item 100 from two stores: the
        /// first either updates the row made from a price change or creates a new row, and the
        /// second always updates that row.
        /// </summary>
        private void ProcessStoreItemQuantities()
        {
            DateTime vStart = DateTime.Now;
            Int32 vCount = 0;
            Int32 vTotal = this.mInvStoreQuantity.Count;
            foreach (InvStoreQuantity vQty in this.mInvStoreQuantity)
            {
                vCount++;
                cProgressBox.UpdateProgress(vCount, vTotal, "Processing Quantities");
                Predicate<cRetailMarkdownData> predicate =
                    delegate(cRetailMarkdownData pData)
                    {
                        if (pData.ItemNum == vQty.ItemNum)
                        {
                            return true;
                        }
                        else
                            return false;
                    };
                List<cRetailMarkdownData> oResults = mReportData.FindAll(predicate);
                if (oResults.Count > 0)
                {
                    oResults[0].Update(vQty);
                }
                else
                {
                    // New rows get the date range and the audit list so they can compute their own
                    // figures from it.
                    cRetailMarkdownData oData = new cRetailMarkdownData(mPersMgr, vQty, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end, mInvQtyAudit);
                    mReportData.Add(oData);
                }
            }
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Process StoreItemQuantities Time: " + DateTime.Now.Subtract(vStart).ToTimeDuration());
        }

        /// <summary>
        /// Same merge as ProcessStoreItemQuantities, using Find, which returns the first match or
        /// null.
        /// </summary>
        private void ProcessStoreItemQuantitiesAlt()
        {
            DateTime vStart = DateTime.Now;
            Int32 vCount = 0;
            Int32 vTotal = this.mInvStoreQuantity.Count;
            foreach (InvStoreQuantity vQty in this.mInvStoreQuantity)
            {
                vCount++;
                cProgressBox.UpdateProgress(vCount, vTotal, "Processing Quantities");
                Predicate<cRetailMarkdownData> predicate =
                    delegate(cRetailMarkdownData pData) { return pData.ItemNum == vQty.ItemNum; };
                cRetailMarkdownData data = this.mReportData.Find(predicate);
                if (data != null) data.Update(vQty);
                else {
                    data = new cRetailMarkdownData(mPersMgr, vQty, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end, mInvQtyAudit);
                    mReportData.Add(data);
                }
            }
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Process StoreItemQuantitiesAlt Time: " + DateTime.Now.Subtract(vStart).ToTimeDuration());
        }

        /// <summary>
        /// Merges receipt lines into report rows, skipping AR payment lines.
        /// </summary>
        private void ProcessStoreItemReceipts()
        {
            DateTime vStart = DateTime.Now;
            Int32 vCount = 0;
            Int32 vTotal = this.mReceiptDetail.Count;
            foreach (ReceiptDetail vDetail in this.mReceiptDetail)
            {
                vCount++;
                cProgressBox.UpdateProgress(vCount, vTotal, "Processing Receipts");
                // A missing IsARPayment value is treated as not a payment, so the line is counted.
                if (!vDetail.IsARPayment.HasValue || vDetail.IsARPayment == false)
                {
                    Predicate<cRetailMarkdownData> predicate =
                    delegate(cRetailMarkdownData pData)
                    {
                        if (pData.ItemNum == vDetail.ItemNum)
                        {
                            return true;
                        }
                        else
                            return false;
                    };
                    List<cRetailMarkdownData> oResults = this.mReportData.FindAll(predicate);
                    if (oResults.Count > 0)
                    {
                        oResults[0].Update(vDetail);
                    }
                    else
                    {
                        cRetailMarkdownData oData = new cRetailMarkdownData(mPersMgr, vDetail, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end, mInvQtyAudit);
                        mReportData.Add(oData);
                    }
                }
            }
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Process StoreItemReceipts Time: " + DateTime.Now.Subtract(vStart).ToTimeDuration());
        }

        /// <summary>
        /// Same merge as ProcessStoreItemReceipts, but the AR payment test comes from isArPayment()
        /// on the detail, and new rows take the date range captured at the start of CreateReport.
        /// </summary>
        private void ProcessStoreItemReceiptsAlt()
        {
            DateTime vStart = DateTime.Now;
            Int32 vCount = 0;
            Int32 vTotal = this.mReceiptDetail.Count;
            foreach (ReceiptDetail vDetail in this.mReceiptDetail)
            {
                vCount++;
                cProgressBox.UpdateProgress(vCount, vTotal, "Processing Receipts");

                if ( ! vDetail.isArPayment()) {
                    Predicate<cRetailMarkdownData> predicate =
                        delegate(cRetailMarkdownData pData) { return pData.ItemNum == vDetail.ItemNum; };
                    cRetailMarkdownData data = this.mReportData.Find(predicate);
                    if (data != null) data.Update(vDetail);
                    else {
                        data = new cRetailMarkdownData(mPersMgr, vDetail, this.dateStart, this.dateEnd, mInvQtyAudit);
                        mReportData.Add(data);
                    }
                }
            }
            // The logged value is computed from vStart itself, unlike the elapsed-time subtraction
            // in the other steps.
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Process StoreItemReceiptsAlt Time: " + vStart.ToTimeDuration());
        }

        /// <summary>
        /// Merges sales order lines into report rows; any line for an item with no row yet creates
        /// one.
        /// </summary>
        private void ProcessStoreItemSalesOrder()
        {
            DateTime vStart = DateTime.Now;
            Int32 vCount = 0;
            Int32 vTotal = this.mSoDetail.Count;
            foreach (SODetail vDetail in this.mSoDetail)
            {
                vCount++;
                cProgressBox.UpdateProgress(vCount, vTotal, "Processing Sales Orders");
                Predicate<cRetailMarkdownData> predicate =
                    delegate(cRetailMarkdownData pData)
                    {
                        if (pData.ItemNum == vDetail.ItemNum)
                        {
                            return true;
                        }
                        else
                            return false;
                    };
                List<cRetailMarkdownData> oResults = this.mReportData.FindAll(predicate);
                if (oResults.Count > 0)
                {
                    oResults[0].Update(vDetail);
                }
                else
                {
                    cRetailMarkdownData oData = new cRetailMarkdownData(mPersMgr, vDetail, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end, mInvQtyAudit);
                    mReportData.Add(oData);
                }
            }
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Process StoreItemSalesOrder Time: " + DateTime.Now.Subtract(vStart).ToTimeDuration());
        }

        /// <summary>
        /// Merges service order lines the same way as sales orders; its log line reuses the sales
        /// order label.
        /// </summary>
        private void ProcessStoreItemServiceDetail()
        {
            DateTime vStart = DateTime.Now;
            Int32 vCount = 0;
            Int32 vTotal = this.mServiceDetail.Count;
            foreach (ServiceDetail vDetail in this.mServiceDetail)
            {
                vCount++;
                cProgressBox.UpdateProgress(vCount, vTotal, "Processing Service Orders");
                Predicate<cRetailMarkdownData> predicate =
                    delegate(cRetailMarkdownData pData)
                    {
                        if (pData.ItemNum == vDetail.ItemNum)
                        {
                            return true;
                        }
                        else
                            return false;
                    };
                List<cRetailMarkdownData> oResults = this.mReportData.FindAll(predicate);
                if (oResults.Count > 0)
                {
                    oResults[0].Update(vDetail);
                }
                else
                {
                    cRetailMarkdownData oData = new cRetailMarkdownData(mPersMgr, vDetail, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end, mInvQtyAudit);
                    mReportData.Add(oData);
                }
            }
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Process StoreItemSalesOrder Time: " + DateTime.Now.Subtract(vStart).ToTimeDuration());
        }

        /// <summary>
        /// Merges the non-reversed receiving lines into report rows, creating a row for items that
        /// have only receiving activity.
        /// </summary>
        private void ProcessStoreItemReceiving()
        {
            DateTime vStart = DateTime.Now;
            Int32 vCount = 0;
            Int32 vTotal = this.mReceiveDetail.Count;
            foreach (ReceivingDetail vDetail in this.mReceiveDetail)
            {
                vCount++;
                cProgressBox.UpdateProgress(vCount, vTotal, "Processing Receiving");
                Predicate<cRetailMarkdownData> predicate =
                    delegate(cRetailMarkdownData pData)
                    {
                        if (pData.ItemNum == vDetail.ItemNum)
                        {
                            return true;
                        }
                        else
                            return false;
                    };
                List<cRetailMarkdownData> oResults = this.mReportData.FindAll(predicate);
                if (oResults.Count > 0)
                {
                    oResults[0].Update(vDetail);
                }
                else
                {
                    cRetailMarkdownData oData = new cRetailMarkdownData(mPersMgr, vDetail, CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end, mInvQtyAudit);
                    mReportData.Add(oData);
                }
            }
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Process StoreItemReceiving Time: " + DateTime.Now.Subtract(vStart).ToTimeDuration());
        }

        /// <summary>
        /// Find-based version of ProcessStoreItemReceiving; new rows take the captured dateStart
        /// and dateEnd, which equal the settings values read at the start of the run.
        /// </summary>
        private void ProcessStoreItemReceivingAlt()
        {
            DateTime vStart = DateTime.Now;
            Int32 vCount = 0;
            Int32 vTotal = this.mReceiveDetail.Count;
            foreach (ReceivingDetail vDetail in this.mReceiveDetail)
            {
                vCount++;
                cProgressBox.UpdateProgress(vCount, vTotal, "Processing Receiving");
                Predicate<cRetailMarkdownData> predicate =
                    delegate(cRetailMarkdownData pData) { return pData.ItemNum == vDetail.ItemNum; };
                cRetailMarkdownData data = this.mReportData.Find(predicate);
                if (data != null) {
                    data.Update(vDetail);
                }
                else {
                    data = new cRetailMarkdownData(mPersMgr, vDetail, this.dateStart, this.dateEnd, mInvQtyAudit);
                    mReportData.Add(data);
                }
            }
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Process StoreItemReceiving Time: " + DateTime.Now.Subtract(vStart).ToTimeDuration());
        }



    }
}
