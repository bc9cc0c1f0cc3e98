/*
 * Builds a sales summary with one row per item and store group from receipt lines in the
 * configured date range, adding on-hand, on-order, warehouse and receiving figures to each row.
 * The constructor copies the needed entities from the caller's persistence manager into a private
 * one. A static Run method then calls one of the Create methods. That method allocates the lists,
 * loads receipts, store quantities and receiving details from the private manager, and calls
 * ProcessData. ProcessData merges receipt lines into rows, can add rows for items that did not
 * sell, fills in receiving totals and balance on hand, and then sorts the rows before they are
 * shown in a form or returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Collections;
using Model;
using IdeaBlade.Util;
using WindowsApplication2.Reports;
using WindowsApplication2.Settings;
using WindowsApplication2.Prompts;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Helper_Classes
{
	/// <summary>
	/// Each instance serves one report run. The constructor captures the date range and imports
	/// data. A Create method must follow, because ConfigureBindingSources is the only place that
	/// allocates the list fields.
	/// </summary>
	public class cSalesSummaryByStoreReport
	{
		/// <summary>
		/// Private manager created in the constructor and filled by its imports; every Load method
		/// and ProcessData query this manager or navigate entities held in it, not the caller's
		/// manager.
		/// </summary>
		private PersistenceManager mPersMgr;
		/// <summary>
		/// Output rows. Both places that add a row first search for an existing row with the same
		/// ItemNum and StoreID, so each key pair appears at most once. At the end of ProcessData
		/// this field is replaced by a sorted copy.
		/// </summary>
		private List<cSalesSummaryByStoreData> mReportData;
		/// <summary>
		/// Receipt lines in range for the selected groups, narrowed to invoice types by
		/// LoadReceiptDetail when any exist.
		/// </summary>
		private EntityList<ReceiptDetail> mReceiptDetail;
		/// <summary>
		/// Full store quantity set used as the lookup source when a new row is built in
		/// ProcessData.
		/// </summary>
		private EntityList<InvStoreQuantity> mInvStoreQty;
		/// <summary>
		/// Loaded the same way as mInvStoreQty, but records matched to a receipt row are removed
		/// from it, so the zero-sold pass only sees records that no receipt row used.
		/// </summary>
		private EntityList<InvStoreQuantity> mInvStoreQtyFiltered;
		/// <summary>
		/// Receiving lines that supply LastReceived and QtyReceived in the last pass of
		/// ProcessData.
		/// </summary>
		private EntityList<ReceivingDetail> mReceivingDetail;
		/// <summary>
		/// Start and end of the report period, read once from the first date filter in
		/// CompanySettings; later setting changes do not affect an existing instance.
		/// </summary>
		private DateTime mStartDate;
		private DateTime mEndDate;
		/// <summary>
		/// When true, ProcessData adds rows for active items that have a store quantity record but
		/// no sale in the period.
		/// </summary>
		private bool showZeroQtySold;
		
		
		/// <summary>
		/// pPersMgr is used only as the source for the imports below; all later queries run against
		/// mPersMgr. Every import uses OverwriteChanges, so a later import of the same entity
		/// replaces the copy already in mPersMgr.
		/// </summary>
		public cSalesSummaryByStoreReport(PersistenceManager pPersMgr, bool pShowZeroQtySold)
		{
			mPersMgr = new PersistenceManager(false);
			mStartDate = CompanySettings.Default.mDateFilter1start;
			mEndDate = CompanySettings.Default.mDateFilter1end;
            showZeroQtySold = pShowZeroQtySold;
            
            // Group IDs are read from the filter settings once here and shared by the
            // group-filtered imports.
            ArrayList arrIds = LoadInvGroupIds();
            mPersMgr.ImportEntities(cReceiptHeader.getList_SaleDate(pPersMgr, mStartDate, mEndDate), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptDetail_SaleDate(pPersMgr, mStartDate, mEndDate), MergeStrategy.OverwriteChanges);
            // Receipt lines whose sale date is null are imported as well as the dated ones, so
            // that they are present in mPersMgr when LoadReceiptDetail queries it.
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceiptDetail_SaleDateNull(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cInvStoreQuantity.GetInvStoreQuantity_Store(pPersMgr, arrIds), MergeStrategy.OverwriteChanges);
            // Receiving headers are imported before their details, using the same group IDs and
            // date range.
            mPersMgr.ImportEntities(LoadReceivingHeaders(pPersMgr, arrIds, mStartDate, mEndDate), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetReceivingDetail(pPersMgr,arrIds, mStartDate, mEndDate), MergeStrategy.OverwriteChanges);
            // Unlike the other imports, this call takes no manager argument and is asked for
            // cache-only results.
            mPersMgr.ImportEntities(cInventory.getAll(QueryStrategy.CacheOnly, false), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cDepartment.getAll(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCategories_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetVendor_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetCompanyLocation_All(pPersMgr), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(cPersistenceHelper.GetInvGroups_All(pPersMgr), MergeStrategy.OverwriteChanges);
        }

		/// <summary>
		/// Allocates fresh, empty lists for the result rows and all four source lists. Every Create
		/// method calls it first, because the Load methods call ReplaceRange on these fields and
		/// would fail if they were still null.
		/// </summary>
		private void ConfigureBindingSources()
		{
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReportData = new List<cSalesSummaryByStoreData>();
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvStoreQtyFiltered = new EntityList<InvStoreQuantity>();
            mReceivingDetail = new EntityList<ReceivingDetail>();
		}
        /// <summary>
        /// Returns the InvGroupId of each group selected in FilterSettings, in selection order, or
        /// an empty list when none are selected. Each Load method calls it again, so each one reads
        /// the settings as they are at that moment.
        /// </summary>
        private ArrayList LoadInvGroupIds()
        {
            ArrayList oList = new ArrayList();
            
            foreach (InvGroup aInvGroup in FilterSettings.Default.InvGroupList)
            {
                oList.Add(aInvGroup.InvGroupId);
            }
            return oList;
        }


		
        /// <summary>
        /// Loads receipt lines for the current user's company whose header date falls between
        /// mStartDate and mEndDate and whose header location belongs to a selected group. The
        /// Between clause nests two subqueries: line to header, then header to company location.
        /// </summary>
        private void LoadReceiptDetail()
        {
            int iSteps = 3;
            cProgressBox.UpdateProgress(0, iSteps, "Loading Receipts");
            
            RdbQuery oQuery = new RdbQuery(typeof(ReceiptDetail));
            oQuery.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            RdbSubquery oLoc = oQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            oLoc.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, mStartDate, mEndDate);
            RdbSubquery oGroup = oLoc.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            oGroup.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());

            mReceiptDetail.ReplaceRange (mPersMgr.GetEntities<ReceiptDetail>(oQuery, QueryStrategy.Normal));
            cProgressBox.UpdateProgress(1, iSteps, "Loading Receipts");
            // Keeps the lines whose header type is INVOICE or INVOICE_RETURN.
            Predicate<ReceiptDetail> invoicepredicate = new Predicate<ReceiptDetail>(pData => pData.ReceiptHeader.ReceiptType == (long)WindowsApplication2.Prompts.eRegisterCodes.INVOICE || pData.ReceiptHeader.ReceiptType == (long)WindowsApplication2.Prompts.eRegisterCodes.INVOICE_RETURN);
            System.Collections.Generic.List<ReceiptDetail> invoicelist = mReceiptDetail.FindAll(invoicepredicate);
            // If any invoice lines exist, only those are kept; otherwise the full result stays.
            // For example, 10 lines with 3 invoices leave 3, while 10 lines with no invoices leave
            // all 10.
            if (invoicelist.Count > 0)
            {
                mReceiptDetail.ReplaceRange(invoicelist);
            }

            cProgressBox.UpdateProgress(2, iSteps, "Loading Receipts");
            // Steps 2 and 3 are reported together so that the bar reaches its end of 3.
            cProgressBox.UpdateProgress(3, iSteps, "Loading Receipts");

        }
        /// <summary>
        /// Fetches the same store quantity query twice into two separate lists. Later, records are
        /// removed from mInvStoreQtyFiltered, and this keeps mInvStoreQty intact for the lookups
        /// made when each row is built.
        /// </summary>
        private void LoadInvStoreQty()
        {
            cProgressBox.UpdateProgress(0, 1, "Loading Quantities");
            mInvStoreQty.ReplaceRange (cInvStoreQuantity.GetInvStoreQuantity_Store(mPersMgr, LoadInvGroupIds()));
            mInvStoreQtyFiltered.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_Store(mPersMgr, LoadInvGroupIds()));
            cProgressBox.UpdateProgress(1, 1, "Loading Quantities");
        }

        /// <summary>
        /// Fetches every receiving line in the date range and keeps those whose InvGroupId is one
        /// of the selected group IDs. The group filter runs in memory with ArrayList.Contains after
        /// the query.
        /// </summary>
        private void LoadReceivingDetail()
        {

            cProgressBox.UpdateProgress(0, 1, "Loading Receiving");
            EntityList<ReceivingDetail> oList = new EntityList<ReceivingDetail>();
            oList.ReplaceRange(cPersistenceHelper.GetReceivingDetail(mPersMgr,mStartDate,mEndDate,QueryStrategy.Normal));

            ArrayList arrInvGroupIds = LoadInvGroupIds();
            List<ReceivingDetail> oListsub = oList.FindAll(x => arrInvGroupIds.Contains(x.InvGroupId));
            mReceivingDetail.ReplaceRange(oListsub);
            cProgressBox.UpdateProgress(1, 1, "Loading Receiving");
        }
        /// <summary>
        /// Alternative receiving loader used by CreateReportAlt. It resolves each selected group to
        /// its location IDs and runs one header query per location for non-reversed headers in the
        /// range. It then gathers the lines of those headers and keeps only lines that are not
        /// reversed and have a non-zero quantity. The elapsed time is logged through
        /// cDebug.log_Reports.
        /// </summary>
        private void LoadReceivingDetail2()
        {
            cProgressBox.UpdateProgress(0, 1, "Loading Receiving");
            DateTime startTest = DateTime.Now;

            ArrayList arrInvGroupIds = LoadInvGroupIds();
            ArrayList arrLocationIds = new ArrayList();
            // Each element is a group ID from LoadInvGroupIds; getLocIds turns it into the string
            // location IDs used in the header queries.
            foreach (long LocationsId  in arrInvGroupIds)
            {
                List<string> oLocList = cCompanyLocation.getLocIds(mPersMgr, LocationsId);
                arrLocationIds.AddRange(oLocList);
            }
            EntityList<ReceivingHeader> oList = new EntityList<ReceivingHeader>();
            foreach (string str in arrLocationIds)
            {
                RdbQuery oQuery = new RdbQuery(typeof(Model.ReceivingHeader));
                oQuery.AddClause("LocationId", EntityQueryOp.EQ, str);
                oQuery.AddClause("ReceiveDateTime", EntityQueryOp.Between, mStartDate, mEndDate);
                oQuery.AddClause(ReceivingHeaderDataRow.IsReversedEntityColumn, EntityQueryOp.EQ, false);
                oList.AddRange(mPersMgr.GetEntities<ReceivingHeader>(oQuery, QueryStrategy.Normal));

            }
           
            EntityList<ReceivingDetail> oListFinal = new EntityList<ReceivingDetail>();
            foreach (ReceivingHeader header in oList)
            {
                oListFinal.AddRange(header.ReceivingDetails);
            }
            // A comparison with != true keeps lines whose IsReversed is false or null.
            List<ReceivingDetail> oListsubnull = oListFinal.FindAll(x => x.IsReversed != true);
            // Drops lines with no quantity or a zero quantity, so they do not count toward
            // QtyReceived or LastReceived.
            List<ReceivingDetail> oListsub = oListsubnull.FindAll(x => x.Quantity.HasValue && x.Quantity != 0);
            mReceivingDetail.ReplaceRange(oListsub);
            cDebug.log_Reports("LoadReceivingDetail2", startTest);
            cProgressBox.UpdateProgress(1, 1, "Loading Receiving");
        }
        /// <summary>
        /// Static form of the header lookup in LoadReceivingDetail2, run against a given manager.
        /// The constructor calls it to import headers from the caller's manager. It runs one query
        /// per location, so 3 groups with 4 locations each make 12 queries.
        /// </summary>
        private static EntityList<ReceivingHeader> LoadReceivingHeaders(PersistenceManager pPersMgr, ArrayList invGroupIds, DateTime? startDate, DateTime? endDate)
        {
            EntityList<ReceivingHeader> oList = new EntityList<ReceivingHeader>();
            ArrayList arrLocationIds = new ArrayList();
            foreach (long LocationsId in invGroupIds)
            {
                List<string> oLocList = cCompanyLocation.getLocIds(pPersMgr, LocationsId);
                arrLocationIds.AddRange(oLocList);
            }

            foreach (string str in arrLocationIds)
            {
                RdbQuery oQuery = new RdbQuery(typeof(Model.ReceivingHeader));
                oQuery.AddClause("LocationId", EntityQueryOp.EQ, str);
                oQuery.AddClause("ReceiveDateTime", EntityQueryOp.Between, startDate, endDate);
                oQuery.AddClause(ReceivingHeaderDataRow.IsReversedEntityColumn, EntityQueryOp.EQ, false);
                oList.AddRange(pPersMgr.GetEntities<ReceivingHeader>(oQuery, QueryStrategy.Normal));

            }
            return oList;
        }

        #region Reports
        
        

		/// <summary>
		/// Interactive run that ends in the xSalesSummaryByStore form, or in a message when no rows
		/// were produced.
		/// </summary>
		public static void RunReport(PersistenceManager pPersmgr,bool pShowZeroQtySold)
		{
            cSalesSummaryByStoreReport oReport = new cSalesSummaryByStoreReport(pPersmgr, pShowZeroQtySold);
            oReport.CreateReport();
		}
        /// <summary>
        /// Same flow, but receiving lines come from LoadReceivingDetail2 and the result opens the
        /// xSalesSummaryByTurn form.
        /// </summary>
        public static void RunReportAlt(PersistenceManager pPersmgr, bool pShowZeroQtySold)
        {
            cSalesSummaryByStoreReport oReport = new cSalesSummaryByStoreReport(pPersmgr, pShowZeroQtySold);

            oReport.CreateReportAlt();
        }

        /// <summary>
        /// Runs the same load and processing steps as RunReport without opening or closing the
        /// progress box itself, and returns the rows to the caller instead of showing them.
        /// </summary>
        public static List<cSalesSummaryByStoreData> RunReportBackground(PersistenceManager pPersMgr, bool pShowZeroQtySold)
        {
            cSalesSummaryByStoreReport oReport = new cSalesSummaryByStoreReport(pPersMgr, pShowZeroQtySold);
            return oReport.CreateReportBackground();
        }
		
		
        /// <summary>
        /// The order matters. The lists must exist before loading, and ProcessData reads all three
        /// loaded lists. The trace timer covers only ProcessData, and the progress box is closed
        /// before the form or the message appears.
        /// </summary>
        private void CreateReport()
        {
            cProgressBox.Show();
            ConfigureBindingSources();
            LoadReceiptDetail();
            LoadInvStoreQty();
			LoadReceivingDetail();
            DateTime startTimer = DateTime.Now;
            ProcessData();
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Total Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startTimer)));

            cProgressBox.Close();
            if (mReportData.Count > 0)
            {
                xSalesSummaryByStore.ShowForm(mReportData, mStartDate, mEndDate);
            }
            else
            {
                XtraMessageBox.Show("No data for report.");
            }
        }
        private void CreateReportAlt()
        {
            cProgressBox.Show();
            ConfigureBindingSources();
            LoadReceiptDetail();
            LoadInvStoreQty();
            LoadReceivingDetail2();
            DateTime startTimer = DateTime.Now;
            ProcessData();
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Total Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startTimer)));

            cProgressBox.Close();
            if (mReportData.Count > 0)
            {
                xSalesSummaryByTurn.ShowForm(mReportData, mStartDate, mEndDate);
            }
            else
            {
                XtraMessageBox.Show("No data for report.");
            }
        }
        /// <summary>
        /// Returns the processed rows. The result is an empty list, not null, when nothing matched,
        /// because ConfigureBindingSources allocated it.
        /// </summary>
        private List<cSalesSummaryByStoreData> CreateReportBackground()
        {
            ConfigureBindingSources();
            LoadReceiptDetail();
            LoadInvStoreQty();
            LoadReceivingDetail();
            DateTime startTimer = DateTime.Now;
            ProcessData();
            TraceFns.WriteLineIf(DebugSettings.Default.Reports, "Total Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startTimer)));

            
            return mReportData;
        }

		/// <summary>
		/// Three passes. The first turns receipt lines into rows keyed by item and store group. The
		/// second, which is optional, adds rows for unsold stock. The third adds receiving data and
		/// computes BOH. The rows are then sorted. The add-on column settings are read once at the
		/// start, so every row built in this call uses the same field choice.
		/// </summary>
		private void ProcessData()
        {
            string aAddOn1 = FilterSettings.Default.AddOnColumnField;
            string aAddOn2 = FilterSettings.Default.AddOnColumn2Field;
            string sGroupBy =  FilterSettings.Default.GroupBy ;

			
            int iCounter = 0;
            int iRecordCount = 0;

            TimeSpan oTimeSpan = new TimeSpan() ;
            iCounter = 0;
            // The progress total for the first pass is the number of receipt lines.
            iRecordCount = mReceiptDetail.Count;
            long aItemNum;
            decimal aCost;
            decimal aRetail;

            foreach (ReceiptDetail aDetail in mReceiptDetail)
            {
                iCounter = iCounter + 1;
                DateTime closelast = DateTime.Now;
                string status = "Processing Receipts";
                cProgressBox.TimeSpan_set(oTimeSpan, iCounter, iRecordCount, closelast);
                cProgressBox.UpdateProgress(iCounter, iRecordCount, status);
                // The store key for a row is the receipt line's inventory group, not its location.
                long invGroupId = cReceiptDetail.InvGroupId(aDetail);
                Predicate<cSalesSummaryByStoreData> matchesByStore = pData => pData.ItemNum == aDetail.ItemNum && pData.StoreID == invGroupId;
                aItemNum = 0;
                aCost = 0;
                aRetail = 0;
				
				// Each lookup scans the whole row list, so the time taken grows with receipt lines
				// multiplied by rows.
				cSalesSummaryByStoreData aSalesData = mReportData.Find(matchesByStore);
                if (aSalesData != null)
                {

                    // Existing row: the new line's figures are added to the running totals. For
                    // example, a row with Quantity 2, Retail 40 and Cost 20 plus a line with
                    // Quantity 1, ExtPrice 25 and Cost 12 becomes 3, 65 and 32.
                    aItemNum = aSalesData.Quantity;
                    aRetail = aSalesData.Retail;
                    aCost = aSalesData.Cost;

                    cProgressBox.TimeSpan_set(oTimeSpan, iCounter, iRecordCount, closelast);


                    try
                    {
                        aItemNum = aItemNum + System.Convert.ToInt64(aDetail.Quantity);
                        aRetail = aRetail + aDetail.ExtPrice.Value;
                        // Cost is the line's unit cost times quantity, or the item's inventory
                        // cost times quantity when the line has no cost but has an item number.
                        if (aDetail.Cost.HasValue)
                            aCost = aCost + aDetail.Cost.Value * aDetail.Quantity.Value;
                        else if (aDetail.ItemNum.HasValue)
                            aCost = aCost + aDetail.Inventory.Cost.Value * aDetail.Quantity.Value;
                        else
                            aCost = 0;

                    
                    }
                    catch
                    {
                    }
                    aSalesData.Quantity = aItemNum;
                    aSalesData.Cost = aCost;
                    aSalesData.Retail = aRetail;
                 
                }
                
                
                else
                {
                    // No row exists yet for this item and store, so a new one is built from the
                    // line and its inventory item.
                    aSalesData = new cSalesSummaryByStoreData(aDetail.Inventory);

                    // Gift card activations take their descriptive fields from the barcode and the
                    // line description. ItemNum is not assigned from the line in this branch.
                    if (aDetail.IsGCActivation == true)
                    {
                        aSalesData.Description = aDetail.Barcode;
                        aSalesData.Description2 = aDetail.Description;
                        aSalesData.Department = "Gift Card";
                        aSalesData.StyleDescription = aDetail.Barcode;
                    }
                    else
                    {
                        // Lines without an item number get an empty style description, and their
                        // ItemNum is not assigned here.
                        if (aDetail.ItemNum .HasValue )
                        {
                            aSalesData.ItemNum = aDetail.ItemNum.Value;
                            aSalesData.StyleDescription = aDetail.Inventory.StyleDescription;
                        }
                        else
                        {
                            aSalesData.StyleDescription = "";
                        }
                        aSalesData.Department = cReceiptDetail.DepartmentName(aDetail);
                    }
                    
                    aSalesData.Vendor = aDetail.VendorName;
                    
                    aSalesData.Category = aDetail.CategoryName;

                    aSalesData.StyleNumber = aDetail .ItemSku ;
                    aSalesData.Color = aDetail.Attribute ;
                    aSalesData.Size = aDetail.Size;

                    aSalesData.StoreID = invGroupId;
                    
                    aSalesData.StoreName = cReceiptDetail.StoreName(aDetail);

                  
                    cProgressBox.TimeSpan_set(oTimeSpan, iCounter, iRecordCount, closelast);

                    try
                    {
                        
                        // A new row's totals start from this line alone. If the line has no cost
                        // and the inventory cost is missing, aCost keeps the 0 set at the top of
                        // the loop. For example, Quantity 2 with inventory cost 7.50 gives a cost
                        // of 15.00.
                        aItemNum = System.Convert.ToInt64(aDetail.Quantity);
                        if (aDetail.Cost.HasValue)
                            aCost = aDetail.Cost.Value * aDetail.Quantity.Value;
                        else if (aDetail.ItemNum.HasValue && aDetail.Inventory.Cost.HasValue)
                            aCost = aDetail.Inventory.Cost.Value * aDetail.Quantity.Value;
                        aRetail =aDetail.ExtPrice.Value;
                            
                    }
                    catch
                    {

                    }

                    aSalesData.Quantity = aItemNum;
                    aSalesData.Retail = aRetail;
                    aSalesData.Cost = aCost;
                    // Stock fields default to zero and are filled below only when a matching store
                    // quantity record exists. BOH is set in the last pass.
                    aSalesData.QtyOH = 0;
                    aSalesData.BOH = 0;
                    aSalesData.OnOder = 0;
                    aSalesData.WHQty = 0;
                    aSalesData.CompanyQty = aDetail.Inventory.CompanyQty;
                    // Matches on the row's item and store group. Only the first matching record is
                    // used.
                    Predicate<InvStoreQuantity> InvqtyFilter = pQty => (aSalesData.ItemNum == pQty.ItemNum) && (aSalesData.StoreID == pQty.InvGroupId);
                    List<InvStoreQuantity> InvQtyList = mInvStoreQty.FindAll(InvqtyFilter);
                    cProgressBox.TimeSpan_set(oTimeSpan, iCounter, iRecordCount, closelast);
                    if (InvQtyList.Count > 0)
                    {
                        aSalesData.QtyOH =cConvert.ToInt64(InvQtyList[0].LocationOHQty);
                        aSalesData.OnOder = cConvert.ToInt64(InvQtyList[0].OnOrderQty);
                        // Warehouse quantity is set only when that record's group is marked as a
                        // warehouse.
                        if (InvQtyList[0].InvGroup.IsWarehouse == true)
                            aSalesData.WHQty = cConvert.ToInt64(InvQtyList[0].LocationOHQty);

                        // Remove Found Item From Filtered Data from Comparison later.
                        if (mInvStoreQtyFiltered.Contains(InvQtyList[0]) )
                            mInvStoreQtyFiltered.Remove(InvQtyList[0]);                        
                    }
                    
                    
                    // Add On Column #1
                    if (aAddOn1 == cCompany.Attribute2Label)
                    {
                        // The setting holds a label text. It is compared in turn with each company
                        // field label, and the first label that matches decides which inventory
                        // field fills the column. If no label matches, AddOnField1 is left unset.
                        aSalesData.AddOnField1 = aDetail.Inventory.Attribute2;
                    }
                    else if (aAddOn1 == cCompany.Description2Label)
                    {
                        aSalesData.AddOnField1 = aDetail.Inventory.Description2;
                    }
                    else if (aAddOn1 == cCompany.Description3Label)
                    {
                        aSalesData.AddOnField1 = aDetail.Inventory.Description3;
                    }
                    else if (aAddOn1 == cCompany.Description4Label)
                    {
                        aSalesData.AddOnField1 = aDetail.Inventory.Description4;
                    }
                    else if (aAddOn1 == cCompany.UDF1Label)
                    {
                        aSalesData.AddOnField1 = aDetail.Inventory.Udf1;
                    }
                    else if (aAddOn1 == cCompany.UDF2Label)
                    {
                        aSalesData.AddOnField1 = aDetail.Inventory.Udf2;
                    }
                    else if (aAddOn1 == cCompany.UDF3Label)
                    {
                        aSalesData.AddOnField1 = aDetail.Inventory.Udf3;
                    }
                    else if (aAddOn1 == cCompany.UDF4Label)
                    {
                        aSalesData.AddOnField1 = aDetail.Inventory.Udf4;
                    }
                    else if (aAddOn1 == cCompany.UDF5Label)
                    {
                        aSalesData.AddOnField1 = aDetail.Inventory.Udf5;
                    }
                   
                    // Add On Column #2
                    if (aAddOn2 == cCompany.Attribute2Label)
                    {
                        // Same label matching as the first column, driven by the second add-on
                        // setting.
                        aSalesData.AddOnField2 = aDetail.Inventory.Attribute2;
                    }
                    else if (aAddOn2 == cCompany.Description2Label)
                    {
                        aSalesData.AddOnField2 = aDetail.Inventory.Description2;
                    }
                    else if (aAddOn2 == cCompany.Description3Label)
                    {
                        aSalesData.AddOnField2 = aDetail.Inventory.Description3;
                    }
                    else if (aAddOn2 == cCompany.Description4Label)
                    {
                        aSalesData.AddOnField2 = aDetail.Inventory.Description4;
                    }
                    else if (aAddOn2 == cCompany.UDF1Label)
                    {
                        aSalesData.AddOnField2 = aDetail.Inventory.Udf1;
                    }
                    else if (aAddOn2 == cCompany.UDF2Label)
                    {
                        aSalesData.AddOnField2 = aDetail.Inventory.Udf2;
                    }
                    else if (aAddOn2 == cCompany.UDF3Label)
                    {
                        aSalesData.AddOnField2 = aDetail.Inventory.Udf3;
                    }
                    else if (aAddOn2 == cCompany.UDF4Label)
                    {
                        aSalesData.AddOnField2 = aDetail.Inventory.Udf4;
                    }
                    else if (aAddOn2 == cCompany.UDF5Label)
                    {
                        aSalesData.AddOnField2 = aDetail.Inventory.Udf5;
                    }
                    
                    cProgressBox.TimeSpan_set(oTimeSpan, iCounter, iRecordCount, closelast);
                    // Rows are added only in this new-row branch, which keeps one row per item and
                    // store key.
                    mReportData.Add(aSalesData);
                    
                }
                // Adds the time spent on this line to a running total, which is passed to
                // cProgressBox.TimeSpan_set on later lines.
                oTimeSpan = oTimeSpan.Add(DateTime.Now.Subtract(closelast));

            }
            // Zero-sold pass over the store quantity records that no receipt row consumed. Records
            // and items whose Inactive flag is true are skipped, while null counts as active.
            if (showZeroQtySold == true)
            {
                iCounter = 0;
                iRecordCount = mInvStoreQtyFiltered.Count;
                foreach (InvStoreQuantity aInvQty in mInvStoreQtyFiltered)
                {
                    iCounter = iCounter + 1;
                    cProgressBox.UpdateProgress(iCounter, iRecordCount, "Processing Quantities");


                    if (aInvQty.Inactive != true)
                    {

                        try
                        {
                            if (aInvQty.Inventory.Inactive != true)
                            {
                                // Checks again for an existing row, since a key can already have
                                // one, for example when more than one quantity record matched the
                                // same item and store and only the first was removed.
                                Predicate<cSalesSummaryByStoreData> matchesByStore = pData => pData.ItemNum == aInvQty.ItemNum && pData.StoreID == aInvQty.InvGroupId;
                                cSalesSummaryByStoreData aSalesData = mReportData.Find(matchesByStore);
                                if (aSalesData == null)
                                {
                                    aSalesData = new cSalesSummaryByStoreData(aInvQty.Inventory);

                                    aSalesData.ItemNum = cConvert.ToInt64(aInvQty.ItemNum);
                                    aSalesData.StoreID = cConvert.ToInt64(aInvQty.InvGroupId);

                                    aSalesData.StoreName = aInvQty.InvGroup.DisplayName ;

                                    aSalesData.Vendor = aInvQty.Inventory.VendorName;

                                    aSalesData.Department = aInvQty.Inventory.DeptName;
                                    
                                    aSalesData.Category = aInvQty.Inventory.CategoryName;
                                    
                                    aSalesData.StyleNumber = aInvQty.Inventory.Sku;
                                    aSalesData.StyleDescription = aInvQty.Inventory.StyleDescription;
                                    aSalesData.Color = aInvQty.Inventory.Attribute;
                                    aSalesData.Size = aInvQty.Inventory.Size;
                                 
                                    aSalesData.Quantity = 0;
                                    // These rows show the store record's unit price and cost, not
                                    // extended amounts, with a sold quantity of 0.
                                    aSalesData.Retail = cConvert.ToDecimal (aInvQty.Price );
                                    aSalesData.Cost = cConvert.ToDecimal (aInvQty.Cost );
                                    aSalesData.QtyOH = cConvert.ToInt64(aInvQty.LocationOHQty);
                                    aSalesData.BOH = 0;
                                    aSalesData.OnOder = cConvert.ToInt64(aInvQty.OnOrderQty);
                                    aSalesData.WHQty = 0;
                                    aSalesData.CompanyQty =  aInvQty.Inventory.CompanyQty  ;
									
									
                                    
                                    // A row is kept only when its item has a SKU. An exception
                                    // anywhere in the try block skips the record without adding a
                                    // row.
                                    if (aSalesData.StyleNumber  != null )
                                    {
                                        mReportData.Add(aSalesData);
                                    }
                                    
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            // Last pass over every row, including those added in the zero-sold pass.
            iCounter = 0;
            iRecordCount = mReportData.Count;
            foreach (cSalesSummaryByStoreData aSalesData in mReportData)
            {
                iCounter = iCounter + 1;
                cProgressBox.UpdateProgress(iCounter, iRecordCount, "Processing Receiving");
                // Receiving lines are matched on ItemNum alone, so every store row for the same
                // item gets the same LastReceived and QtyReceived.
                Predicate<ReceivingDetail> byItemNum = pData => pData.ItemNum == aSalesData.ItemNum;
                List<ReceivingDetail> oRcvDetails;
                oRcvDetails = mReceivingDetail.FindAll(byItemNum);
                if (oRcvDetails.Count > 0)
                {
                    // Sorting newest first makes element 0 the latest receipt. Rows with no
                    // matching receiving lines keep their existing LastReceived and QtyReceived.
                    oRcvDetails = oRcvDetails.OrderByDescending(x => x.ReceiveDateTime).ToList();
                    aSalesData.LastReceived = oRcvDetails[0].ReceiveDateTime;

                    // Sum Quantities
                    decimal dQty;
                    dQty = 0;
                    foreach (ReceivingDetail oRD in oRcvDetails)
                    {
                        // Adds up the quantities of all matched receiving lines. For example,
                        // lines of 5 and 3 give a QtyReceived of 8.
                        dQty = dQty + cConvert.ToDecimal(oRD.Quantity);
                    }
                    aSalesData.QtyReceived = cConvert.ToInt64(dQty);


                }

                // Balance at the start equals current on-hand plus quantity sold. For example,
                // QtyOH 4 and Quantity 3 give a BOH of 7.
                aSalesData.BOH = aSalesData.QtyOH + aSalesData.Quantity;
            }

            // Sort Items before Sending
            if (mReportData.Count > 1)
            {
                // Sorts by vendor, then department, category and style number. OrderBy is stable,
                // so rows that tie on all four keys keep their order of creation.
                cProgressBox.UpdateProgress(0, 1, "Sorting Data");
                List<cSalesSummaryByStoreData> oList;
                oList = mReportData.OrderBy(x => x.Vendor)
                .ThenBy(x => x.Department)
                .ThenBy(x => x.Category)
                .ThenBy(x => x.StyleNumber).ToList();
                // The field now points to the new sorted list, and that is the list the Create
                // methods show or return.
                mReportData = null;
                mReportData = oList;

                cProgressBox.UpdateProgress(1, 1, "Sorting Data");
            }
        }
        #endregion


		
		
	}
}
