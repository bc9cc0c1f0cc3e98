/*
 * Loads sales rows for the pivot grid on background workers, and saves, restores and resets the
 * grid's field layout. DataLoader_DoWork pages a prepared receipt query into asyncPersMgr's cache.
 * Its completion handler adds tender types and store credit to each row, then either binds the
 * rows directly or, when salesOrderArgs is set, converts them to biSalesData in reportData and
 * starts DataLoader3 to append sales-order lines read by raw SQL. DataLoader2 loads receipts one
 * day at a time and binds them directly, while DataLoader4 appends the query carried in
 * biSalesArgs to reportData under _lockBG. The layout methods hide fields, load a preset or saved
 * XML layout, then reapply cost visibility, allowed areas and the summary and format defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using Model;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

using CompanySettings = WindowsApplication2.Settings.CompanySettings;
using System.Transactions;
using WindowsApplication2.Helper_Classes.BiClasses;
using WindowsApplication2.Pivot_UserControls;

namespace WindowsApplication2.BiForms
{
    public partial class cSalesBiV2 : XtraUserControl
    {
        #region BackgroundLoader

        /// <summary>
        /// Runs with the cached Sales list from DataLoader_DoWork as e.Result. Both lookup
        /// dictionaries are cleared before they are refilled, so entries from an earlier load
        /// cannot be matched against this one.
        /// </summary>
        private void DataLoader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mReportData = (EntityList<Sales>)e.Result;

            tenderDictionary.Clear();
            RetrieveTenderTypes(0, 5000);
            storeCreditDictionary.Clear();
            RetrieveStoreCredit(0, 5000);

            foreach (Sales c in mReportData)
            {
                // Tender types are keyed by location and receipt number joined with "---". For
                // example, location 3 and receipt 1042 give "3---1042". A sale whose key is
                // missing keeps its TenderType.
                string key = string.Format("{0}---{1}", c.RecHeaderLocationID, c.ReceiptNum);
                if (tenderDictionary.ContainsKey(key))
                {
                    c.TenderType = tenderDictionary[key];
                }

                // A sale with no customer looks up code 0, so it only gets store credit if the
                // dictionary holds an entry for 0.
                long custCode = c.CustomerCode ?? 0;
                if (storeCreditDictionary.ContainsKey(custCode))
                {
                    c.StoreCredit = storeCreditDictionary[custCode];
                }
            }

            // With no sales-order arguments, the Sales entities are bound as they are and loading
            // ends here. Otherwise they become biSalesData, so DataLoader3 can add sales-order
            // lines of the same type to one list.
            if (salesOrderArgs == null)
            {
                mReportDataBS.DataSource = mReportData;

                pivotGridControl1.DataSource = mReportDataBS;
                pivotGridControl1.Refresh();
                pivotGridControl1.OptionsDataField.EnableFilteringByData = true;

                // Only this branch marks loading done here; in the other branch, DataLoader3's
                // completion handler sets the flag.
                Settings.TempSettings.Default.PivotSalesThreadDone = true;
            }
            else
            {
                // reportData is created anew before DataLoader3 starts, so its completion handler
                // has this list of converted receipts to append to.
                reportData = new List<biSalesData>();
                foreach (Sales sales in mReportData)
                {
                    biSalesData data = new biSalesData(sales);
                    reportData.Add(data);
                }

                BackgroundWorker DataLoader3 = new BackgroundWorker();
                DataLoader3.DoWork += new DoWorkEventHandler(DataLoader3_DoWork);
                DataLoader3.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DataLoader3_RunWorkerCompleted);

                // The count is raised before the worker starts. DataLoader4_RunWorkerCompleted
                // lowers it and sets PivotSalesThreadDone only at zero, while
                // DataLoader3_RunWorkerCompleted sets the flag without changing the count.
                _runningBgCount++;
                DataLoader3.RunWorkerAsync(salesOrderArgs);
            }
        }

        /// <summary>
        /// Pages through the PagedRdbQuery passed as the argument until its last page is read or
        /// LoadDataAsync returns false. The result is not gathered page by page; it is read back
        /// from asyncPersMgr's cache with CacheOnly.
        /// </summary>
        private void DataLoader_DoWork(object sender, DoWorkEventArgs e)
        {
            DateTime loadStarted = DateTime.Now;

            PagedRdbQuery datareq = (PagedRdbQuery)e.Argument;

            // pageNum and asyncQueryStrategy are fields and are reset here before paging starts.
            // This load uses Normal, while DataLoader2 and DataLoader4 use DataSourceThenCache.
            pageNum = 1;
            EntityList<Sales> innerReportData = new EntityList<Sales>();
            asyncQueryStrategy = QueryStrategy.Normal;
            while (!datareq.IsLastPage)
            {
                // A false result stops paging early; whatever is already cached is still returned
                // below.
                bool result = LoadDataAsync(datareq);
                if (!result) { break; }
            }

            GC.Collect();

            innerReportData.ReplaceRange(asyncPersMgr.GetEntities<Sales>(QueryStrategy.CacheOnly));

            cDebug.log_General("Load Sales BI V2 Data", loadStarted);

            e.Result = innerReportData;
        }

        private EntityList<Sales> RunMainLoad_Paged()
        {
            return new EntityList<Sales>();
        }

        #endregion BackgroundLoader

        /// <summary>
        /// Loads receipts between cDf.dateStart and cDf.dateEnd as a series of one-day queries,
        /// each paged on its own, then returns everything in asyncPersMgr's cache.
        /// </summary>
        private void DataLoader2_DoWork(object sender, DoWorkEventArgs e)
        {
            DateTime loadStarted = DateTime.Now;

            cDateFilter cDf = ((cDateFilter)e.Argument);
            DateTime stopDate = cDf.dateEnd;
            DateTime startDate = cDf.dateStart;

            // Each window ends one millisecond before the next day begins. Example: a start at
            // midnight of day 1 and an end at midnight of day 3 give windows for day 1 and day 2.
            // After that, loadDate is day 3 at 23:59:59.999, past the end, so the loop stops.
            // Being a do-while, it runs at least one window even when the end is before the start.
            DateTime loadDate = cDf.dateStart.AddDays(1);
            loadDate = loadDate.AddMilliseconds(-1);

            EntityList<Sales> AllData = new EntityList<Sales>();

            do
            {
                pageNum = 1;

                RdbQuery query = new RdbQuery(typeof(Sales));
                query.AddClause(cPersistenceHelper.CompanyCodeClause);
                // Both bounds are strict: a receipt stamped exactly at a window's start or at its
                // last millisecond is not matched.
                query.AddClause(Model.SalesDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.GT, startDate);
                query.AddClause(Model.SalesDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.LT, loadDate);
                // Only receipts whose type is below 2 are read.
                query.AddClause(Model.SalesDataRow.ReceiptTypeEntityColumn, EntityQueryOp.LT, 2);

                // pagedQuery is a field replaced for each day, with pageNum reset above. The page
                // size comes from CompanySettings and pages are set not to overlap.
                pagedQuery = new IdeaBlade.Persistence.Rdb.PagedRdbQuery(query);
                pagedQuery.PageSize = CompanySettings.Default.BiPageSize_Sales;
                pagedQuery.PagesShouldOverlap = false;

                asyncQueryStrategy = QueryStrategy.DataSourceThenCache;

                while (!pagedQuery.IsLastPage)
                {
                    bool result = LoadDataAsync(pagedQuery);
                    if (!result) { break; }
                }
                GC.Collect();

                startDate = startDate.AddDays(1);
                loadDate = loadDate.AddDays(1);
            }
            while (loadDate <= stopDate);

            // Every day's pages went into the same cache, so one CacheOnly read gathers them all.
            AllData.ReplaceRange(asyncPersMgr.GetEntities<Sales>(QueryStrategy.CacheOnly));

            cDebug.log_General("Load Sales BI V2 Data Alt", loadStarted);

            e.Result = AllData;
        }

        /// <summary>
        /// Binds the day-by-day result straight to the grid. Unlike the other completion handlers,
        /// it leaves EnableFilteringByData and _runningBgCount as they are.
        /// </summary>
        private void DataLoader2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mReportData = (EntityList<Sales>)e.Result;

            mReportDataBS.DataSource = mReportData;

            pivotGridControl1.DataSource = mReportDataBS;
            pivotGridControl1.Refresh();

            WindowsApplication2.Settings.TempSettings.Default.PivotSalesThreadDone = true;
        }

        /// <summary>
        /// Reads sales-order lines between loadArgs.StartDate and EndDate with raw SQL through
        /// mPersMgr, turning each DynamicEntity row into a biSalesData. The loop condition numLoops
        /// &gt;= maxLoops is false once numLoops is reset to 0, and nothing raises numLoops, so the
        /// body runs once.
        /// </summary>
        private void DataLoader3_DoWork(object sender, DoWorkEventArgs e)
        {
            DateTime loadStarted = DateTime.Now;
            // stopwatch takes the value each log_General call returns, so later entries are timed
            // from that value rather than from loadStarted.
            DateTime stopwatch = DateTime.Now;

            biSalesArgs loadArgs = (biSalesArgs)e.Argument;

            DateTime stopDate = loadArgs.EndDate;
            DateTime startDate = loadArgs.StartDate;

            List<biSalesData> temp = new List<biSalesData>();

            int maxLoops = 500;
            int numLoops = 0;

            // lastId holds the highest sd.Id seen and feeds the sd.Id > lastId filter, so the
            // first pass reads from the lowest Id.
            long lastId = 0;

            do
            {
                numLoops = 0; //remove this line for off-and-on operation;

                #region SQL

                // Rows are read in ascending sd.Id above lastId so that a repeat pass could resume
                // after the last row seen. BETWEEN includes both dates. The employee join matches
                // on EmployeeId only, so the cashier does not affect which orders are read.
                string strSQL = "SELECT sd.Id, sd.Quantity, sd.ExtPrice, sd.QtyReceived, sd.QtyDue, " +
                    "sh.OrderDate, sh.OrderDueDate, sh.SONum, sh.CompanyCode, " +
                    "inv.ItemNum, inv.Sku, inv.Description, inv.Description2, inv.Description3, inv.Description4, " +
                    "sd.Cost, sd.Price, inv.Inactive, inv.Size, inv.UDF1, inv.UDF2, inv.UDF3, inv.UDF4, inv.UDF5, ig.InvGroupId, ig.DisplayName, sd.OrigPrice, " +
                    "vn.VendorCode, vn.Company AS Vendor, dt.DepartmentCode, dt.Description AS Department, " +
                    "sc.Id AS SubCategoryId, sc.Description AS SubCategory, ct.CategoryCode, ct.Description AS Category, " +
                    "inv.Attribute, inv.Attribute2, sh.OrderCompleteDate, sh.isVoided, sh.LocationId,     " +
                    "ca.StoreNum AS WkstName, sh.Tax AS HeaderTax, sh.Total AS HeaderTotal, sh.SubTotal AS HeaderSubTotal, sh.Notes1, sh.Notes2, sh.Notes3, sh.Notes4, sh.NotesLong, sh.ReceiptDiscAmt, " +
                    "emp.UserName, emp.LastName, emp.FirstName, " +
                    "inv.Brand, cu.CustomerCode, cu.CustomerId AS CustId, cu.FirstName AS CustFirstName, cu.LastName AS CustLastName, cu.Email AS CustEmail, " +
                    "cu.Phone AS CustPhone, cu.Mobile AS CustMobile, cu.Fax AS CustFax, cu.Company AS CustCompany, " +
                    "cu.UDF1 AS CustUdf1, cu.UDF2 AS CustUdf2, cu.UDF3 AS CustUdf3, cu.UDF4 AS CustUdf4, cu.UDF5 AS CustUdf5, " +
                    "cu.UDF6 AS CustUdf6, cu.UDF7 AS CustUdf7, cu.UDF8 AS CustUdf8, cu.CreateDate AS CustSince, vn.VendorAbvName, " +
                    "inv.MfgPartNum AS VendorItemNum, inv.Mappings, inv.isTaxable, ig.RegionName, cu.ReferalName, cu.LastSaleDate AS CustLastSaleDate, " +
                    "ad.Address1 AS CustAddress1, ad.Address2 AS CustAddress2, ad.City AS CustCity, ad.State AS CustState, ad.Country AS CustCountry, ad.Zip AS CustZip, " +
                    "inv.AvgCost, inv.Cost AS InvCost, inv.Price AS InvPrice, inv.MSRP, inv.IsFlashItem, inv.LastCost, inv.LastRcvd, inv.LastSold, " +
                    "(sd.Quantity * sd.Cost) AS ExtCost, sd.TaxRateItems " +
                "FROM dbo.SODetail sd  " +
                    "INNER JOIN dbo.Inventory inv ON inv.ItemNum = sd.ItemNum " +
                    "INNER JOIN dbo.Departments dt ON dt.DepartmentCode = inv.DepartmentCode " +
                    "INNER JOIN dbo.SOHeader sh ON sd.SOId = sh.Id " +
                    "INNER JOIN dbo.InvGroup ig ON sh.InvGroupId = ig.InvGroupId " +
                    "INNER JOIN dbo.Vendor vn ON inv.VendorCode = vn.VendorCode " +
                    "INNER JOIN dbo.CompanyAddress ca ON sh.LocationId = ca.LocationId " +
                    "INNER JOIN dbo.Employee emp ON sh.EmployeeId = emp.EmployeeId " +
                    "LEFT OUTER JOIN dbo.Customer cu ON sh.CustomerCode = cu.CustomerCode " +
                    "LEFT OUTER JOIN dbo.Addresses ad ON cu.AddressId = ad.AddressId " +
                    "LEFT OUTER JOIN dbo.Categories ct ON inv.CategoryCode = ct.CategoryCode " +
                    "LEFT OUTER JOIN dbo.SubCategory sc ON inv.SubCategoryId = sc.Id " +
                string.Format("WHERE sh.OrderCompleteDate BETWEEN '{0}' AND '{1}' ", cDateTime.toSql(startDate), cDateTime.toSql(stopDate)) +
                string.Format("AND sd.Id > {0} ORDER BY sd.Id ASC ", lastId);
                #endregion


                Type destTypeMaster = biSalesDataTable.BuildSchema2();
                // A null or empty result leaves temp empty, and the worker still returns it.
                EntityList<DynamicEntity> tempList = cDynamicEntity.GetEntities(mPersMgr, "SalesOrderBI", strSQL); //loads from DB

                stopwatch = cDebug.log_General("Load Sales BI V2 Data Alt, Retrieval, Sales Orders", stopwatch);
                if (tempList != null)
                {
                    if (tempList.Count > 0)
                    {
                        foreach (DynamicEntity item in tempList)
                        {
                            // A row without an Id leaves lastId unchanged, because comparing a
                            // null Id with lastId yields false.
                            biSalesData tmp = new biSalesData(item, 101);
                            if (tmp.Id > lastId)
                            {
                                lastId = tmp.Id ?? 0;
                            }
                            temp.Add(tmp);
                        }
                    }
                }

                stopwatch = cDebug.log_General(string.Format("Load Sales BI V2 Data Alt, Count: {0}, Sales Orders", temp.Count), stopwatch);
            } while (numLoops >= maxLoops);
            
            cDebug.log_General("Load Sales BI V2 Data Alt", loadStarted);

            e.Result = temp;
        }

        /// <summary>
        /// Appends the sales-order lines to reportData, which already holds the converted receipts.
        /// _lockBG guards this append, which DataLoader4_RunWorkerCompleted shares. The grid is
        /// then rebound to the combined list.
        /// </summary>
        private void DataLoader3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            List<biSalesData> tmp = (List<biSalesData>)e.Result;
            lock (_lockBG)
            {
                reportData.AddRange(tmp);
            }

            mReportDataBS.DataSource = reportData;
            pivotGridControl1.DataSource = mReportDataBS;
            pivotGridControl1.Refresh();
            pivotGridControl1.OptionsDataField.EnableFilteringByData = true;

            Settings.TempSettings.Default.PivotSalesThreadDone = true;
        }

        /// <summary>
        /// Pages the PagedRdbQuery in loadArgs.Query into asyncPersMgr's cache using
        /// DataSourceThenCache. It reads the cache back and wraps each Sales in a biSalesData.
        /// Unlike the other paged loaders, it does not reset pageNum.
        /// </summary>
        private void DataLoader4_DoWork(object sender, DoWorkEventArgs e)
        {
            DateTime loadStarted = DateTime.Now;
            DateTime stopwatch = DateTime.Now;

            biSalesArgs loadArgs = (biSalesArgs)e.Argument;

            DateTime stopDate = loadArgs.EndDate;
            DateTime startDate = loadArgs.StartDate;

            List<biSalesData> temp = new List<biSalesData>();

            int maxLoops = 500;
            int numLoops = 0;

            long lastId = 0;

            asyncQueryStrategy = QueryStrategy.DataSourceThenCache;
            EntityList<Sales> tmp = new EntityList<Sales>();
            PagedRdbQuery query = loadArgs.Query;
            while (!query.IsLastPage)
            {
                bool result = LoadDataAsync(query);
                if (!result) { break; }
            }

            GC.Collect();

            tmp.ReplaceRange(asyncPersMgr.GetEntities<Sales>(QueryStrategy.CacheOnly));
            stopwatch = cDebug.log_General("Load Sales BI V2 Data Alt, Retrieve, Receipts", stopwatch);

            foreach(Sales sale in tmp)
            {
                temp.Add(new biSalesData(sale));
            }


            stopwatch = cDebug.log_General(string.Format("Load Sales BI V2 Data Alt, Count: {0}, Receipts", temp.Count), stopwatch);    

            cDebug.log_General("Load Sales BI V2 Data Alt", loadStarted);

            e.Result = temp;
        }

        /// <summary>
        /// Appends this worker's receipts to reportData under _lockBG and rebinds the grid.
        /// _runningBgCount drops by one, and PivotSalesThreadDone is set only once the count is
        /// zero or below.
        /// </summary>
        private void DataLoader4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            List<biSalesData> tmp = (List<biSalesData>)e.Result;
            lock (_lockBG)
            {
                reportData.AddRange(tmp);
            }

            mReportDataBS.DataSource = reportData;
            pivotGridControl1.DataSource = mReportDataBS;
            pivotGridControl1.Refresh();

            _runningBgCount--;

            if(_runningBgCount <= 0)
                TempSettings.Default.PivotSalesThreadDone = true;
        }

        #region storelayouts
        /// <summary>
        /// Asks for a file through xReportPivotSaveLayout in subFolderName; an empty FullPath
        /// leaves everything unchanged. Otherwise the label shows the chosen name and the grid
        /// layout is written as XML to that path.
        /// </summary>
        public void SaveLayout()
        {
            cPivotSaveResult xReportPivotSaveFile = xReportPivotSaveLayout.ShowFormAdv(subFolderName);

            if (xReportPivotSaveFile.FullPath != "")
            {
                mLayoutName.Text = xReportPivotSaveFile.FileName;
                string gridLayout = xReportPivotSaveFile.FullPath;
                pivotGridControl1.SaveLayoutToXml(gridLayout);
            }
        }

        /// <summary>
        /// When a layout is chosen, hides every field, clears filters, restores the preset or saved
        /// layout, then reapplies the cost and allowed-area rules. The labels, combo boxes, format
        /// conditions and field defaults after the if block run even when nothing is chosen.
        /// </summary>
        public void RestoreLayout()
        {
            cPivotSaveResult pivotReportFile = xReportPivotLoadLayout.ShowFormAdv(subFolderName, factoryLayouts);
            if (pivotReportFile.FileName != "")
            {
                // AllowedAreas is recorded by field name before the restore can overwrite it; with
                // duplicate names, only the first field's value is kept.
                Dictionary<String, PivotGridAllowedAreas> orgAreas = new Dictionary<string, PivotGridAllowedAreas>();
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    // Fields are hidden first, so fields the loaded layout does not mention stay
                    // hidden.
                    field.Visible = false;
                    //store default areas values for when loading pre-saved layouts
                    if (!orgAreas.ContainsKey(field.Name)) { orgAreas.Add(field.Name, field.AllowedAreas); }
                }

                // Filters are cleared before loading, so the previous layout's filter values do
                // not carry over.
                ClearFieldFilters();
                mLayoutName.Text = pivotReportFile.FileName;

                // Names starting with PresetLayouts.Default.TagChar are built-in layouts, read as
                // a stream from LoadFactoryReportStream; other names are files at FullPath.
                if (pivotReportFile.FileName.StartsWith(PresetLayouts.Default.TagChar))
                {
                    System.IO.MemoryStream xmlLayout = LoadFactoryReportStream(pivotReportFile.FileName);
                    pivotGridControl1.RestoreLayoutFromStream(xmlLayout);
                }
                else
                {
                    string strLayout = pivotReportFile.FullPath;
                    pivotGridControl1.RestoreLayoutFromXml(strLayout);
                }

                // These rules run after the restore, so a loaded layout cannot override them.
                // Visible fields whose FieldName contains "Cost" are shown only when
                // cEmployee.SeeItemCost is set, receipt date-time is grouped by date, and the
                // margin field is bound to "margin".
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    if (field.Visible)
                    {
                        if (field.FieldName.Contains("Cost")) { field.Visible = cEmployee.SeeItemCost; }  //Security issue Cost
                    }

                    if (field == fieldReceiptDateTime) { field.GroupInterval = PivotGroupInterval.Date; }
                    if (field == fieldMargin)
                    {
                        field.FieldName = "margin";
                        field.Caption = "Margin";
                    }

                    // A field that throws while its recorded AllowedAreas is put back is skipped,
                    // and the loop continues with the rest.
                    try
                    {
                        if (orgAreas.ContainsKey(field.Name))
                        {
                            field.AllowedAreas = orgAreas[field.Name];
                        }
                    }
                    catch { }
                }

                // The sales-by-location preset always shows the sales-with-tax field in the data
                // area, even when the layout left it hidden.
                if (pivotReportFile.FileName == Settings.PresetLayouts.Default.V2Sales_ByLoc && !fieldRecExtPriceWTax.Visible)
                {
                    fieldRecExtPriceWTax.Visible = true;
                    fieldRecExtPriceWTax.Area = PivotArea.DataArea;
                }
            }

            HandleFieldLabels();
            InitializeComboBoxes();
            LoadFormatConditions();

            //default values for the pivot grid control
            if (fieldAvgCost.SummaryType != DevExpress.Data.PivotGrid.PivotSummaryType.Average) { fieldAvgCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average; }
            // These checks run after any restore, so the averaged cost and price fields, the
            // custom margin and discount percent summaries, the tax field's currency formats and
            // the bound field names end up as set here, whatever the layout held.
            if (fieldInvCost.SummaryType != DevExpress.Data.PivotGrid.PivotSummaryType.Average) { fieldInvCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average; }
            if (fieldInvPrice.SummaryType != DevExpress.Data.PivotGrid.PivotSummaryType.Average) { fieldInvPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average; }
            if (fieldMarginPerc.CellFormat.FormatType != FormatType.Numeric) { fieldMarginPerc.CellFormat.FormatType = FormatType.Numeric; }
            if (fieldMarginPerc.CellFormat.FormatString != "{ 0:0.00 %}") { fieldMarginPerc.CellFormat.FormatString = "{ 0:0.00 %}"; }
            if (fieldMarginPerc.SummaryType != DevExpress.Data.PivotGrid.PivotSummaryType.Custom) { fieldMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom; }
            if (fieldRecCost.FieldName != "RecCost") { fieldRecCost.FieldName = "RecCost"; }
            if (fieldRecCost.SummaryType != DevExpress.Data.PivotGrid.PivotSummaryType.Average) { fieldRecCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average; }
            fieldRecDiscPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            fieldRecDetTax.FieldName = "detailTax";
            fieldRecDetTax.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            fieldRecDetTax.CellFormat.FormatString = "c";
            fieldRecDetTax.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            fieldRecDetTax.GrandTotalCellFormat.FormatString = "c";
            fieldRecDetTax.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            fieldRecDetTax.TotalCellFormat.FormatString = "c";
            fieldRecDetTax.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            fieldRecDetTax.TotalValueFormat.FormatString = "c";
            fieldRecDetTax.ValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            fieldRecDetTax.ValueFormat.FormatString = "c";
            if (fieldRecExtPriceAdj.FieldName != "RecExtPriceAdj") { fieldRecExtPriceAdj.FieldName = "RecExtPriceAdj"; }
            if (fieldRecExtPriceWTax.FieldName != "RecExtPriceAdjWTax") { fieldRecExtPriceWTax.FieldName = "RecExtPriceAdjWTax"; }
            if (fieldRecPrice.SummaryType != DevExpress.Data.PivotGrid.PivotSummaryType.Average) { fieldRecPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average; }
            // Filtering by data is switched on again after every restore.
            pivotGridControl1.OptionsDataField.EnableFilteringByData = true;
        }

        /// <summary>
        /// The label is set from TempSettings.Default.PivotLayoutName; the pName argument is not
        /// read.
        /// </summary>
        public void SetLayoutName(string pName)
        {
            mLayoutName.Text = TempSettings.Default.PivotLayoutName;
        }

        /// <summary>
        /// Hides every field and names the view "Untitled". Filter values are not cleared here,
        /// unlike in RestoreLayout, which calls ClearFieldFilters.
        /// </summary>
        public void ClearLayout()
        {
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                field.Visible = false;
            }
            mLayoutName.Text = "Untitled";
            InitializeComboBoxes();
            LoadFormatConditions();
            HandleFieldLabels();
        }

        /// <summary>
        /// Empties each field's filter values. A field that throws is skipped, so the remaining
        /// fields are still cleared.
        /// </summary>
        public void ClearFieldFilters()
        {
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                try
                {
                    field.FilterValues.Clear();
                }
                catch { }
            }
        }

        /// <summary>
        /// Starts from an empty layout and sets the field defaults without checking their current
        /// values. Unlike the block at the end of RestoreLayout, it leaves fieldRecDiscPerc,
        /// fieldRecPrice, the FieldName of fieldRecExtPriceWTax and EnableFilteringByData
        /// untouched.
        /// </summary>
        public void LoadDefault()
        {
            ClearLayout();
            //default values for the pivot grid control
            fieldAvgCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            fieldInvCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            fieldInvPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            fieldMarginPerc.CellFormat.FormatType = FormatType.Numeric;
            fieldMarginPerc.CellFormat.FormatString = "{ 0:0.00 %}";
            fieldMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            fieldRecCost.FieldName = "RecCost";
            fieldRecCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            fieldRecExtPriceAdj.FieldName = "RecExtPriceAdj";
            fieldRecDetTax.FieldName = "detailTax";
            fieldRecDetTax.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            fieldRecDetTax.CellFormat.FormatString = "c";
            fieldRecDetTax.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            fieldRecDetTax.GrandTotalCellFormat.FormatString = "c";
            fieldRecDetTax.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            fieldRecDetTax.TotalCellFormat.FormatString = "c";
            fieldRecDetTax.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            fieldRecDetTax.TotalValueFormat.FormatString = "c";
            fieldRecDetTax.ValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            fieldRecDetTax.ValueFormat.FormatString = "c";
        }

        /// <summary>
        /// The layout the view opens with while none is picked, the default preset's, sales by location
        /// (whose resource is not in this build): each store's units, net sales and sales with tax.
        /// </summary>
        public void SetDefaultLayout()
        {
            // BeginUpdate and EndUpdate group the four field changes, so the grid lays itself out
            // once rather than after each field.
            pivotGridControl1.BeginUpdate();
            cPivotLayoutHelper.ShowField(fieldStoreName, PivotArea.RowArea, 0);
            cPivotLayoutHelper.ShowField(fieldRecQty, PivotArea.DataArea, 0);
            cPivotLayoutHelper.ShowField(fieldRecExtPriceAdj, PivotArea.DataArea, 1);
            cPivotLayoutHelper.ShowField(fieldRecExtPriceWTax, PivotArea.DataArea, 2);
            pivotGridControl1.EndUpdate();
            // Unlike ClearLayout, this does not reload format conditions or field labels.
            mLayoutName.Text = "Default";
            InitializeComboBoxes();
        }
        #endregion storelayouts
    }
}
