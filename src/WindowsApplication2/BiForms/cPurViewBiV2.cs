/*
 * Shows purchase-order lines (POView rows) in a DevExpress pivot grid that users can rearrange,
 * save, restore, print and export. LoadData builds a query for the current company over a date
 * range on order or cancel date and a fixed set of statuses. A BackgroundWorker then fetches the
 * rows through a second persistence manager and hands them to the binding source the grid is bound
 * to, so LoadData returns before any rows arrive. Layouts come from XML files in a per-user layout
 * folder or from preset layouts stored as resources, and after a restore cost fields follow the
 * employee's item-cost permission.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Prompts;
using WindowsApplication2.Pivot_UserControls;
using WindowsApplication2.Settings;
using Model;
using IdeaBlade.Persistence;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using System.Drawing;
using DevExpress.Data.PivotGrid;

namespace WindowsApplication2.BiForms
{
    public class cPurViewBiV2 : DevExpress.XtraEditors.XtraUserControl
    {
        #region class level fields

        /// <summary>
        /// Copy of the caller's persistence manager, replaced again by each LoadData overload that
        /// takes a manager.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Manager used only on the worker thread: LoadDataAsync fills its cache from the server
        /// and DataLoader_DoWork then reads the same rows back from that cache.
        /// </summary>
        private PersistenceManager asyncPersMgr;
        /// <summary>
        /// Rows last delivered by the worker; RunWorkerCompleted replaces it and points
        /// mReportDataBS at it.
        /// </summary>
        private EntityList<POView> mReportData;

        /// <summary>
        /// The four context-menu items are built once in the constructor and re-added each time the
        /// popup opens, with captions rewritten to match the grid's current totals settings.
        /// </summary>
        private DevExpress.Utils.Menu.DXMenuItem menuColumnGrandTotals;
        private DevExpress.Utils.Menu.DXMenuItem menuColumnTotals;
        private DevExpress.Utils.Menu.DXMenuItem menuRowGrandTotals;
        private DevExpress.Utils.Menu.DXMenuItem menuRowTotals;

        // the query that describes the data being displayed
        // date range the data came from
        private PagedRdbQuery pagedQuery;
        /// <summary>
        /// Date range of the most recent LoadData call.
        /// </summary>
        private DateTime dateStart;
        private DateTime dateEnd;
        /// <summary>
        /// Page counter for the load; DataLoader_DoWork resets it to 1 and each LoadDataAsync call
        /// adds one.
        /// </summary>
        private int pageNum;
        /// <summary>
        /// Rows fetched so far; LoadData resets it to 0, the worker thread adds each fetched page's
        /// count, and GetProcessedPercString reports it.
        /// </summary>
        private int recordCount;

        #endregion //class level fields

        /// <summary>
        /// Preset layout names offered in the restore dialog; each must also have a branch in
        /// LoadFactoryReportStream to map it to a resource.
        /// </summary>
        private ArrayList factoryLayouts;

        public bool showInactive = false;

        /// <summary>
        /// Processed and total counts reported by GetProcessedCountString, pCount and pTotal.
        /// </summary>
        private long aCount;
        private long aCountTotal;
        /// <summary>
        /// Sub-folder name passed to the save and load dialogs so this view keeps its layouts apart
        /// from other views.
        /// </summary>
        private string subFolderName = "PurchaseV2";

        #region "===== -----  methods ----- ====="

        /// <summary>
        /// Takes the caller's persistence manager and builds private copies for the UI and for the
        /// background loader, so the control's queries run through its own managers.
        /// </summary>
        public cPurViewBiV2(PersistenceManager pPersMgr)
        {
            this.InitializeComponent();

            mPersMgr = new PersistenceManager(pPersMgr);
            asyncPersMgr = new PersistenceManager(pPersMgr);
            string folder = cCompany.LayoutFolderPath(subFolderName);

            this.mReportData = new EntityList<POView>();

            // Builds the preset list before any restore dialog can be shown, since RestoreLayout
            // passes it to the dialog.
            this.SetupFactoryLayoutList();           
            // Restores the saved filter choice: 1 checks Cancel Date, 2 checks Receive Date, and
            // any other value, including the default 0, checks Order Date.
            switch (OptionalSettings.Default.BiPurFilterChoice)
            {
                case 1:
                    checkCancelDate.Checked = true; break;
                case 2:
                    checkReceiveDate.Checked = true; break;
                default:
                    checkOrderDate.Checked = true; break;
            }

            // Setting Checked above fires the CheckedChanged handlers, which show the refresh
            // reminder; it is hidden again here because nothing has been loaded yet.
            labelRefresh.Visible = false;
            this.HandleFieldLabels();
            menuColumnGrandTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Column Grand Totals");
            menuColumnGrandTotals.Click += new System.EventHandler(this.menuColumnGrandTotals_Click);

            menuColumnTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Column Totals");
            menuColumnTotals.Click += new System.EventHandler(this.menuColumnTotals_Click);

            menuRowGrandTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Row Grand Totals");
            menuRowGrandTotals.Click += new System.EventHandler(this.menuRowGrandTotals_Click);

            menuRowTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Row Totals");
            menuRowTotals.Click += new System.EventHandler(this.menuRowTotals_Click);

            // Subscribed here rather than in the designer code; each time the grid's popup opens
            // the handler appends the four totals toggles.
            this.pivotGridControl1.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(this.pivotGridControl1_PopupMenuShowing);

            // Takes the ItemCost field out of the grid so it cannot be shown, dragged, filtered or
            // sorted.
            this.NullField(this.fieldItemCost);
        }

        /// <summary>
        /// Load data from server and populate the View
        /// </summary>
        /// <param>start date</param>
        /// <param>end date</param>
        public void LoadData(DateTime start, DateTime end)
        {
            // Stores the range, then starts from an empty list and a zero count so progress
            // reflects only this load.
            dateStart = start;
            dateEnd = end;
            this.mReportData = new EntityList<POView>();
            this.recordCount = 0;
            // Only query construction and worker start-up run inside this try; the fetch itself
            // runs later on the worker thread, outside these handlers.
            try
            {
                RdbQuery query = new RdbQuery(typeof(POView));
                query.AddClause(POViewDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // Cancel Date filters on CancelDate; any other choice, including Receive Date,
                // filters on OrderDateTime. Both ends of the range go to a Between clause.
                if (checkCancelDate.Checked)
                    query.AddClause(POViewDataRow.CancelDateEntityColumn, EntityQueryOp.Between, start, end);
                else
                    query.AddClause(POViewDataRow.OrderDateTimeEntityColumn, EntityQueryOp.Between, start, end);
                // Lines are kept only when their status is one of these three values; the third is
                // a literal passed with its trailing spaces exactly as written.
                List<string> statuses = new List<string>()
                                        {
                                            cPoHelper.Status_Open,
                                            cPoHelper.Status_Planned,
                                            "Shipped   "
                                        };
                query.AddClause(POViewDataRow.StatusEntityColumn, EntityQueryOp.In, statuses);

                // Page size 100 and CurrentPage are set on this paged wrapper, but the worker is
                // handed the plain query.
                pagedQuery = new PagedRdbQuery(query);
                pagedQuery.PageSize = 100;
                pagedQuery.PagesShouldOverlap = false;
                pagedQuery.CurrentPage = pageNum;

                // RunWorkerAsync returns at once, so the caller gets control back while the rows
                // are still loading; DataLoader_DoWork runs on a pool thread and
                // DataLoader_RunWorkerCompleted delivers the result.
                var dl = new System.ComponentModel.BackgroundWorker();
                dl.DoWork += DataLoader_DoWork;
                dl.RunWorkerCompleted += DataLoader_RunWorkerCompleted;
                dl.RunWorkerAsync(query);

            }
            catch (PersistenceServerException pEx)
            {
                cDebug.log_ExMessage(pEx, "Pur V2 BI");
            }
            catch (Exception ex)
            {
                // log this exception
                cDebug.log_ExMessage(ex, "Pur V2 BI");
            }


        }
        
        /// <summary>
        /// Swaps in fresh copies of the given manager, starts the background load and rebinds the
        /// grid. Rows appear only when the worker finishes and sets the binding source's
        /// DataSource.
        /// </summary>
        public void LoadData(PersistenceManager pPersMgr, DateTime start, DateTime end)
        {
            mPersMgr = new PersistenceManager(pPersMgr);
            asyncPersMgr = new PersistenceManager(pPersMgr);

            this.LoadData(start, end);

            // Rebinding to the same binding source lets the grid pick up the list that
            // RunWorkerCompleted later assigns.
            this.pivotGridControl1.DataSource = mReportDataBS;

            this.pivotGridControl1.Refresh();
        }

        /// <summary>
        /// Does the same steps as the LoadData overload above: new managers, background load,
        /// rebind and refresh.
        /// </summary>
        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime start, DateTime end)
        {
            mPersMgr = new PersistenceManager(pPersMgr);

                asyncPersMgr = new PersistenceManager(pPersMgr);
                this.LoadData(start, end);

                this.pivotGridControl1.DataSource = mReportDataBS;

            this.pivotGridControl1.Refresh();
        }

        /// <summary>
        /// This is part of the async system. Currently not used.
        /// </summary>
        /// <param name="query"></param>
        private void LoadDataAsync(PagedRdbQuery query)
        {
            // Start time, passed to the report log together with the query name.
            DateTime qTime = DateTime.Now;
            try
            {
                EntityList<POView> dataPage = new EntityList<POView>();

                // Selects the page given by pageNum before the fetch, so successive calls walk
                // forward one page at a time.
                query.CurrentPage = pageNum;

                try
                {
                    // DataSourceThenCache reads from the server and leaves the rows in
                    // asyncPersMgr's cache; a failed fetch is logged, leaving the page empty and
                    // adding 0 to the count.
                    dataPage.ReplaceRange(asyncPersMgr.GetEntities<POView>(query, QueryStrategy.DataSourceThenCache));
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "Pur V2 BI");
                }


                // The count and page number still advance after a failed fetch.
                recordCount += dataPage.Count;
                pageNum++;
                GC.Collect();
            }
            catch (Exception ex)
            {
                // log this exception
                cDebug.log_ExMessage(ex, "Pur V2 BI");
            }

            cDebug.log_Reports("Purchase View LoadDataAsync", qTime);
        }
        /// <summary>
        /// Runs the whole query against the server on the worker thread; its real output is the
        /// rows it leaves in asyncPersMgr's cache, since the local list is discarded.
        /// </summary>
        private void LoadDataAsync(RdbQuery query)
        {
            DateTime qTime = DateTime.Now;
            try
            {

                EntityList<POView> dataPage = new EntityList<POView>();

                try
                {
                    // A failure is logged and leaves the list empty, so recordCount grows by 0 and
                    // DataLoader_DoWork's cache read finds only what was cached before.
                    dataPage.ReplaceRange(asyncPersMgr.GetEntities<POView>(query, QueryStrategy.DataSourceThenCache));
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "Pur V2 BI");
                }


                // recordCount is written here on the worker thread while the UI thread may read it
                // through GetProcessedPercString.
                recordCount += dataPage.Count;
                pageNum++;
                GC.Collect();
            }
            catch (Exception ex)
            {
                // log this exception
                cDebug.log_ExMessage(ex, "Pur V2 BI");
            }

            cDebug.log_Reports("Purchase View LoadDataAsync", qTime);
        }

        /// <summary>
        /// Runs on the thread that created the worker, here the UI thread, so setting the binding
        /// source's DataSource updates the bound grid directly.
        /// </summary>
        void DataLoader_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // e.Result is the list set at the end of DataLoader_DoWork.
            mReportData = (EntityList<POView>)e.Result;
            
            mReportDataBS.DataSource = mReportData;

            // set a thread control to true here
            PivotThreadSettings.Default.PurchaseDone = true;
            // The rows now match the current filter choice, so the refresh reminder is hidden.
            this.labelRefresh.Visible = false;
        }

        /// <summary>
        /// Two steps on the worker thread: LoadDataAsync fetches from the server into
        /// asyncPersMgr's cache, then a CacheOnly query with the same clauses reads those rows back
        /// into the list passed out as the result.
        /// </summary>
        void DataLoader_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DateTime qTime = DateTime.Now;
            RdbQuery query = (RdbQuery)e.Argument;
            // Resets the page counter for each load.
            pageNum = 1;
            EntityList<POView> dataPage = new EntityList<POView>();
            LoadDataAsync(query);
            GC.Collect();
            // CacheOnly makes no server round trip. It returns whatever matching rows the
            // manager's cache holds, including any cached before this load.
            dataPage.ReplaceRange(asyncPersMgr.GetEntities<POView>(query, QueryStrategy.CacheOnly));

            cDebug.log_Reports("Load Purchasing BI V2 Data", qTime);

            // Handed to DataLoader_RunWorkerCompleted through e.Result.
            e.Result = dataPage;
        }

        /// <summary>
        /// Asks the user for a name and location in this view's layout folder and writes the grid's
        /// layout there as XML; an empty FullPath means nothing is saved.
        /// </summary>
        public void SaveLayout()
        {
            cPivotSaveResult saveResult = xReportPivotSaveLayout.ShowFormAdv(subFolderName);

            // An empty path from the dialog leaves the current layout and its name unchanged.
            if (saveResult.FullPath != "")
            {
                this.mLayoutName.Text = saveResult.FileName;
                string path = saveResult.FullPath;
                pivotGridControl1.SaveLayoutToXml(path);
            }

        }// SaveLayout

        /// <summary>
        /// Picks a layout from the dialog, hides every field and clears filters, then restores
        /// either a preset from resources or a saved XML file. Afterwards it reapplies cost
        /// visibility, clears format conditions and logs the time taken.
        /// </summary>
        public void RestoreLayout()
        {
            DateTime aStart = DateTime.Now;

            cPivotSaveResult saveResult = xReportPivotLoadLayout.ShowFormAdv(subFolderName, factoryLayouts);
            // An empty FileName skips the restore, but label handling, format conditions and
            // logging below still run.
            if (saveResult.FileName != "")
            {
                // clear prebuilt sumamry fields
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    // Hides every field first so fields absent from the restored layout do not
                    // stay on screen from the previous one.
                    field.Visible = false;
                }
                ClearFieldFilters();
                this.mLayoutName.Text = saveResult.FileName;

                // load layout
                if (saveResult.FileName.StartsWith(PresetLayouts.Default.TagChar))
                {
                    // Preset names begin with the tag character from PresetLayouts; their XML
                    // comes from an embedded resource instead of a file.
                    MemoryStream m = this.LoadFactoryReportStream(saveResult.FileName);
                    pivotGridControl1.RestoreLayoutFromStream(m);
                }
                else
                {
                    string path = saveResult.FullPath;
                    pivotGridControl1.RestoreLayoutFromXml(path);
                }
                // Runs after the restore because a layout can make any field visible. Fields whose
                // names contain "Cost" and are visible stay visible only when the employee may see
                // item cost, and ItemCost is taken out of the grid again.
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    if (field.Visible)
                    {
                        if (field.FieldName.Contains("Cost")) field.Visible = cEmployee.SeeItemCost;
                    }

                    if (field.FieldName.Equals("ItemCost"))
                    {
                        NullField(field);                   
                    }
                }
                (fieldCost).FieldName = "POCost";
            }

            this.HandleFieldLabels();
            this.LoadFormatConditions();
            cDebug.log_Reports("Purchasing View Restore Layout", aStart);
        }

        /// <summary>
        /// Disables dragging, editing, filtering, hiding, sorting and summary changes, keeps the
        /// field out of the customization form and prefilter, hides it, and removes it from the
        /// grid's Fields collection.
        /// </summary>
        public void NullField(PivotGridField vField)
        {
            vField.Options.AllowDrag = DefaultBoolean.False;
            vField.Options.AllowDragInCustomizationForm = DefaultBoolean.False;
            vField.Options.AllowEdit = false;
            vField.Options.AllowFilter = DefaultBoolean.False;
            vField.Options.AllowFilterBySummary = DefaultBoolean.False;
            vField.Options.AllowHide = DefaultBoolean.False;
            vField.Options.AllowRunTimeSummaryChange = false;
            vField.Options.AllowSort = DefaultBoolean.False;
            vField.Options.AllowSortBySummary = DefaultBoolean.False;
            vField.Options.ShowInCustomizationForm = false;
            vField.Options.ShowInPrefilter = false;
            vField.Visible = false;
            pivotGridControl1.Fields.Remove(vField);
        }

        /// <summary>
        /// Sets the layout label from TempSettings.Default.PivotLayoutName.
        /// </summary>
        public void SetLayoutName(string pName)
        {
            this.mLayoutName.Text = TempSettings.Default.PivotLayoutName;
        }

        /// <summary>
        /// Gets us back to the defualt grid layout
        /// </summary>
        public void ClearLayout()
        {
            // Hides every field and renames the layout "Untitled"; field filters stay as they
            // were.
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                field.Visible = false;
            }
            this.mLayoutName.Text = "Untitled";

            this.LoadFormatConditions();
            this.HandleFieldLabels();
        }

        /// <summary>
        /// Clears the filter values of each field; an exception on one field is swallowed so the
        /// rest are still cleared.
        /// </summary>
        public void ClearFieldFilters()
        {
            DateTime aStart = DateTime.Now;
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                try
                {
                    field.FilterValues.Clear();
                }
                catch (Exception ex)
                {

                }
            }
            cDebug.log_Reports("Purchasing View Clear Field Filters", aStart);
        }

        public void LoadDefault()
        {
        }

        /// <summary>
        /// The layout the view opens with while none is picked, the first preset's (whose resource is not
        /// in this build): each category's quantity ordered and still on order, and its ordered cost.
        /// </summary>
        public void SetDefaultLayout()
        {
            // BeginUpdate and EndUpdate group the field moves into one redraw.
            pivotGridControl1.BeginUpdate();
            // Category in the first row position, quantity and quantity due as the first two data
            // columns.
            cPivotLayoutHelper.ShowField(fieldCategory, PivotArea.RowArea, 0);
            cPivotLayoutHelper.ShowField(fieldQuantity, PivotArea.DataArea, 0);
            cPivotLayoutHelper.ShowField(fieldQtyDue, PivotArea.DataArea, 1);
            // Extended cost is added as the third data column only for employees allowed to see
            // item cost.
            if (cEmployee.SeeItemCost) cPivotLayoutHelper.ShowField(fieldExtCost, PivotArea.DataArea, 2);
            pivotGridControl1.EndUpdate();
            this.mLayoutName.Text = "Default";
        }

        /// <summary>
        /// Seven preset names, in the order the restore dialog receives them.
        /// </summary>
        private void SetupFactoryLayoutList()
        {
            factoryLayouts = new ArrayList();
            factoryLayouts.Add(PresetLayouts.Default.V2Pur_OnOrderSumByCatg);   
            factoryLayouts.Add(PresetLayouts.Default.V2Pur_OnOrderSumByDept);   
            factoryLayouts.Add(PresetLayouts.Default.V2Pur_OnOrderSumByPoDate);
            factoryLayouts.Add(PresetLayouts.Default.V2Pur_OnOrderSumByStyle);  
            factoryLayouts.Add(PresetLayouts.Default.V2Pur_OnOrderSumByVend);   
            factoryLayouts.Add(PresetLayouts.Default.V2Pur_OrderDetail);
            factoryLayouts.Add(PresetLayouts.Default.V2Pur_OrderSum);               
        }

        /// <summary>
        /// Matches the preset name against the seven PresetLayouts names and wraps the matching
        /// resource bytes in a MemoryStream; a name that matches none returns null.
        /// </summary>
        private MemoryStream LoadFactoryReportStream(string pReport)
        {
            MemoryStream retStream = null;
            if (pReport == PresetLayouts.Default.V2Pur_OnOrderSumByCatg)    retStream = new MemoryStream(Properties.Resources.BiV2Pur_OnOrderSumByCatg);    
            else if (pReport == PresetLayouts.Default.V2Pur_OnOrderSumByDept)   retStream = new MemoryStream(Properties.Resources.BiV2Pur_OnOrderSumByDept);   
            else if (pReport == PresetLayouts.Default.V2Pur_OnOrderSumByPoDate) retStream = new MemoryStream(Properties.Resources.BiV2Pur_OnOrderSumByPoDate); 
            else if (pReport == PresetLayouts.Default.V2Pur_OnOrderSumByStyle)  retStream = new MemoryStream(Properties.Resources.BiV2Pur_OnOrderSumByStyle);  
            else if (pReport == PresetLayouts.Default.V2Pur_OnOrderSumByVend)   retStream = new MemoryStream(Properties.Resources.BiV2Pur_OnOrderSumByVend);   
            else if (pReport == PresetLayouts.Default.V2Pur_OrderDetail)        retStream = new MemoryStream(Properties.Resources.BiV2Pur_OrderDetail);
            else if (pReport == PresetLayouts.Default.V2Pur_OrderSum)           retStream = new MemoryStream(Properties.Resources.BiV2Pur_OrderSum);              

            return retStream;
        }

        /// <summary>
        /// Removes all format conditions from the grid; no conditions are added back.
        /// </summary>
        private void LoadFormatConditions()
        {
            pivotGridControl1.FormatConditions.Clear();
        }

        private void HandleFieldLabels()
        {
        }

        /// <summary>
        /// Before opening the field list, hides every field whose name contains "Cost" from it
        /// unless the employee may see item cost, then opens it at 100,100 with a 500×500 size.
        /// </summary>
        public void ShowFieldList()
        {
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                if (field.FieldName.Contains("Cost")) field.Options.ShowInCustomizationForm = cEmployee.SeeItemCost;
            }
            pivotGridControl1.CustomizationFormBounds = new Rectangle(100, 100, 500, 500);
            pivotGridControl1.FieldsCustomization();
        }

        /// <summary>
        /// Toggles the prefilter editor's visibility on each call.
        /// </summary>
        public void ShowFilterEditor()
        {
            pivotGridControl1.Prefilter.ChangePrefilterVisible();
        }

        /// <summary>
        /// Builds the page header and footer with the layout name, switches the grid to its white
        /// print appearance and shows a ribbon preview.
        /// </summary>
        public void PrintPreview()
        {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
            pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        /// <summary>
        /// Sets no print options, so the grid prints with whatever OptionsPrint values the last
        /// preview or export left, for example plain appearance after a CSV export.
        /// </summary>
        public void Print()
        {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
            printableComponentLink1.CreateDocument();
            printableComponentLink1.PrintDlg();


        }

        /// <summary>
        /// Turns off the print appearance and merged row values, so each row carries its own field
        /// values in the CSV, then exports without a header or footer.
        /// </summary>
        public void ExportCsv()
        {
            try
            {
                pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;

                exportDialog.Filter = "CSV Files|*.csv";
                DialogResult ex = exportDialog.ShowDialog();
                if (ex == DialogResult.OK)
                {
                    {
                        string fullPath = exportDialog.FileName;

                        pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                        printableComponentLink1.CreateDocument();
                        printableComponentLink1.PrintingSystem.ExportToCsv(fullPath);

                    }
                }
            }
            catch (Exception Ex)
            {
                // Any exception, including one raised by the dialog or the export, ends in this
                // one message.
                XtraMessageBox.Show("Unable to save.");
            }
        }

        /// <summary>
        /// Exports with print appearance on and row values unmerged, adding the layout-name header
        /// and footer.
        /// </summary>
        public void ExportExcel()
        {
            try
            {
                pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
                pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;

                exportDialog.Filter = "Excel files (*.xlsx)|*.xlsx|XLS Files|*.xls";
                DialogResult ex = exportDialog.ShowDialog();
                if (ex == DialogResult.OK)
                {
                    {
                        string fullPath = exportDialog.FileName;

                        printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
                        pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
                        printableComponentLink1.CreateDocument();

                        // The extension check ignores case, so "report.XLSX" becomes an .xlsx file
                        // and any other name, such as "report.xls", is written as an .xls file.
                        if (fullPath.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                            printableComponentLink1.PrintingSystem.ExportToXlsx(fullPath);
                        else
                            printableComponentLink1.PrintingSystem.ExportToXls(fullPath);

                    }
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("Unable to save.");
            }

        }

        /// <summary>
        /// Exports with the layout-name header and footer and margins of 50 on every side; print
        /// appearance and merging keep their last values.
        /// </summary>
        public void ExportPDF()
        {
            try
            {

                exportDialog.Filter = "PDF Files|*.pdf";
                DialogResult ex = exportDialog.ShowDialog();
                if (ex == DialogResult.OK)
                {
                    {

                        string fullPath = exportDialog.FileName;

                        printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
                        printableComponentLink1.Margins.Bottom = 50;
                        printableComponentLink1.Margins.Left = 50;
                        printableComponentLink1.Margins.Right = 50;
                        printableComponentLink1.Margins.Top = 50;
                        printableComponentLink1.CreateDocument();
                        printableComponentLink1.PrintingSystem.ExportToPdf(fullPath);

                    }
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("Unable to save.");
            }
        }

        /// <summary>
        /// Collects folder, file name, type and print options from the export prompt, then writes
        /// the file in the chosen format; the exception message is shown if anything fails.
        /// </summary>
        public void ExportRun()
        {
            try
            {

                cExportOptions exInfo;

                exInfo = xExportPrompt.ShowForm(mLayoutName.Text);

                if (exInfo.isContinue)
                {
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = exInfo.UsePrintAppearance;
                    pivotGridControl1.OptionsPrint.MergeRowFieldValues = exInfo.MergeRowFieldValues;
                    // For example, folder "Out", name "Sales" and type ".pdf" give
                    // "Out\Sales.pdf".
                    string fullPath = exInfo.FolderPath + "\\" + exInfo.FileName + exInfo.FileType;

                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    // File types are compared exactly, lower case with the dot. A type other than
                    // the four listed builds the document but writes no file.
                    if (exInfo.FileType == ".xls") printableComponentLink1.PrintingSystem.ExportToXls(fullPath);
                    else if (exInfo.FileType == ".xlsx") printableComponentLink1.PrintingSystem.ExportToXlsx(fullPath);
                    else if (exInfo.FileType == ".pdf") printableComponentLink1.PrintingSystem.ExportToPdf(fullPath);

                    if (exInfo.FileType == ".csv") printableComponentLink1.PrintingSystem.ExportToCsv(fullPath);
                }

            }
            catch (Exception Ex)
            {
                string strErr = Ex.Message;
                XtraMessageBox.Show(strErr);
            }
        }


        /// <summary>
        /// Tree switches to Far and any other location switches to Tree.
        /// </summary>
        public void ToggleRowTreeLocation()
        {
            if (pivotGridControl1.OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree)
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
            else
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Tree;
        }

        /// <summary>
        /// With aCount 40 and aCountTotal 100 this gives "Processed 40 of 100 records."; once
        /// aCount reaches the total, including when both are 0, it gives the all-processed message.
        /// </summary>
        public string GetProcessedCountString()
        {
            string strCount = "Processed " + aCount.ToString() + " of " + aCountTotal.ToString() + " records.";
            if (aCount >= aCountTotal)
                strCount = "Processed all records. Loading grid, please wait.";
            return strCount;
        }

        /// <summary>
        /// Returns the loaded row count, not a percentage; for example, 250 rows gives "Loaded
        /// Record Count: 250".
        /// </summary>
        public string GetProcessedPercString()
        {
            string strCount = "Loaded Record Count: {0}";
            string strPerc = string.Format(strCount, this.recordCount);
            return strPerc;

        }

        public long pCount()
        {
            return aCount;
        }

        public long pTotal()
        {
            return aCountTotal;
        }


        #endregion

        #region local "events"


        /// <summary>
        /// The caption set when the popup opened decides the action: "Show…" turns the totals on
        /// and "Hide…" turns them off.
        /// </summary>
        private void menuColumnGrandTotals_Click(object sender, EventArgs e)
        {
            string menuText = menuColumnGrandTotals.Caption;
            ShowColumnGrandTotals(menuText.StartsWith("Show"));
        }
        private void menuColumnTotals_Click(object sender, EventArgs e)
        {
            string menuText = menuColumnTotals.Caption;
            ShowColumnTotals(menuText.StartsWith("Show"));
        }
        private void menuRowGrandTotals_Click(object sender, EventArgs e)
        {
            string menuText = menuRowGrandTotals.Caption;
            ShowRowGrandTotals(menuText.StartsWith("Show"));
        }
        private void menuRowTotals_Click(object sender, EventArgs e)
        {
            string menuText = menuRowTotals.Caption;
            ShowRowTotals(menuText.StartsWith("Show"));
        }
        /// <summary>
        /// Rewrites each caption from the grid's current setting before adding the item, so the
        /// click handlers read the opposite of the present state. Any exception is swallowed and
        /// the menu opens with whatever items were already added.
        /// </summary>
        private void pivotGridControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                DevExpress.XtraPivotGrid.PivotGridOptionsView viewSettings = pivotGridControl1.OptionsView;
                // Column Grand Totals
                if (viewSettings.ShowColumnGrandTotals)
                    menuColumnGrandTotals.Caption = "Hide Column Grand Totals";
                else
                    menuColumnGrandTotals.Caption = "Show Column Grand Totals";
                e.Menu.Items.Add(menuColumnGrandTotals);

                // Column Totals
                if (viewSettings.ShowColumnTotals)
                    menuColumnTotals.Caption = "Hide Column Totals";
                else
                    menuColumnTotals.Caption = "Show Column Totals"; 
                e.Menu.Items.Add(menuColumnTotals);

                // Row Grand Totals
                if (viewSettings.ShowRowGrandTotals)
                    menuRowGrandTotals.Caption = "Hide Row Grand Totals";
                else
                    menuRowGrandTotals.Caption = "Show Row Grand Totals";
                e.Menu.Items.Add(menuRowGrandTotals);

                // Row Totals
                if (viewSettings.ShowRowTotals)
                    menuRowTotals.Caption = "Hide Row Totals";
                else
                    menuRowTotals.Caption = "Show Row Totals";
                e.Menu.Items.Add(menuRowTotals);
            }
            catch { }
        }

        private void ShowColumnGrandTotals(bool status)
        {
            pivotGridControl1.OptionsView.ShowColumnGrandTotals = status;
        }
        private void ShowColumnTotals(bool status)
        {
            pivotGridControl1.OptionsView.ShowColumnTotals = status;
        }
        public void ShowRowGrandTotals(bool status)
        {
            pivotGridControl1.OptionsView.ShowRowGrandTotals = status;
        }
        public void ShowRowTotals(bool status)
        {
            pivotGridControl1.OptionsView.ShowRowTotals = status;
        }

        #endregion
        #region controls


        /// <summary>
        /// Stores 0, which the constructor's switch reads back as Order Date, and shows the red
        /// reminder because the grid still holds rows loaded under the previous filter.
        /// </summary>
        private void checkOrderDate_CheckedChanged(object sender, EventArgs e)
        {
            OptionalSettings.Default.BiPurFilterChoice = 0;
            labelRefresh.Visible = true;
        }

        /// <summary>
        /// Stores 1, read back as Cancel Date, and shows the refresh reminder.
        /// </summary>
        private void checkCancelDate_CheckedChanged(object sender, EventArgs e)
        {
            OptionalSettings.Default.BiPurFilterChoice = 1;
            labelRefresh.Visible = true;
        }

        /// <summary>
        /// Stores 2, read back as Receive Date; that checkbox is hidden in the designer and can
        /// only be set from the saved choice.
        /// </summary>
        private void checkReceiveDate_CheckedChanged(object sender, EventArgs e)
        {
            OptionalSettings.Default.BiPurFilterChoice = 2;
            labelRefresh.Visible = true;
        }
        #endregion


        #region "===== -----  windows generated ----- ====="

        #region class member fields...

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl mLayoutName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Red "Refresh data" label, shown by the filter checkboxes and hidden by the constructor
        /// and by a completed load.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelRefresh;
        private DevExpress.XtraEditors.CheckEdit checkReceiveDate;
        private DevExpress.XtraEditors.CheckEdit checkCancelDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkOrderDate;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.Windows.Forms.SaveFileDialog exportDialog;
        /// <summary>
        /// Binding source the grid is bound to; its DataSource is replaced with the loaded list
        /// when the worker finishes.
        /// </summary>
        private System.Windows.Forms.BindingSource mReportDataBS;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private PrintableComponentLink printableComponentLink1;
        private PivotGridField fieldAttribute;
        private PivotGridField fieldAttribute2;
        private PivotGridField fieldBrand;
        private PivotGridField fieldCancelDate;
        private PivotGridField fieldCategory;
        /// <summary>
        /// Bound to POCost with an average summary; RestoreLayout sets its FieldName back to POCost
        /// after every restore.
        /// </summary>
        private PivotGridField fieldCost;
        private PivotGridField fieldDepartment;
        private PivotGridField fieldDescription;
        private PivotGridField fieldDescription2;
        private PivotGridField fieldDescription3;
        private PivotGridField fieldDescription4;
        private PivotGridField fieldExtCost;
        private PivotGridField fieldFirstName;
        private PivotGridField fieldFreight;
        private PivotGridField fieldInactive;
        private PivotGridField fieldInvInactive;
        /// <summary>
        /// Bound to ItemCost; the constructor removes it from the grid.
        /// </summary>
        private PivotGridField fieldItemCost;
        private PivotGridField fieldLastName;
        private PivotGridField fieldOrderDateTime;
        private PivotGridField fieldPaid;
        private PivotGridField fieldPONum;
        private PivotGridField fieldPOType;
        private PivotGridField fieldPrice;
        private PivotGridField fieldQtyFullfiled;
        private PivotGridField fieldQuantity;
        private PivotGridField fieldSize;
        private PivotGridField fieldSku;
        private PivotGridField fieldStatus;
        private PivotGridField fieldStoreName;
        private PivotGridField fieldStoreNum;
        private PivotGridField fieldSubCategory;
        private PivotGridField fieldTotal;
        private PivotGridField fieldUdf1;
        private PivotGridField fieldUdf2;
        private PivotGridField fieldUdf3;
        private PivotGridField fieldUdf4;
        private PivotGridField fieldUdf5;
        private PivotGridField fieldUserName;
        private PivotGridField fieldVendor;
        private PivotGridField fieldVendorAbvName;
        private PivotGridField fieldPoNumFull;
        private PivotGridField fieldExtPrice;
        private PivotGridField fieldExtCostDue;
        private PivotGridField fieldQtyDue;
        private PivotGridField fieldDeptCatSubCat;
        private PivotGridField fieldStyleDescription;
        /// <summary>
        /// This field and the three after it all bind OrderDateTime, grouped by day, month, year
        /// and day of week.
        /// </summary>
        private PivotGridField fieldOrderDateTime1;
        private PivotGridField fieldOrderDateTime2;
        private PivotGridField fieldOrderDateTime3;
        private PivotGridField fieldOrderDateTime4;
        /// <summary>
        /// The same four groupings for CancelDate.
        /// </summary>
        private PivotGridField fieldCancelDate1;
        private PivotGridField fieldCancelDate2;
        private PivotGridField fieldCancelDate3;
        private PivotGridField fieldCancelDate4;
        /// <summary>
        /// Captioned "Inv Cost" but bound to the Cost column; its name contains "Cost", so it
        /// follows the item-cost permission in RestoreLayout and ShowFieldList.
        /// </summary>
        private PivotGridField fieldInvCost;

        #endregion

        #region "Dispose"

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the printing system, print link and binding source, so
            // disposing it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Design"

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mLayoutName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelRefresh = new DevExpress.XtraEditors.LabelControl();
            this.checkReceiveDate = new DevExpress.XtraEditors.CheckEdit();
            this.checkCancelDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkOrderDate = new DevExpress.XtraEditors.CheckEdit();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBrand = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCancelDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFreight = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInactive = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInvInactive = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldItemCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrderDateTime = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPaid = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPONum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPOType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyFullfiled = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStatus = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUserName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorAbvName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPoNumFull = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCostDue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyDue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDeptCatSubCat = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStyleDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrderDateTime1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrderDateTime2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrderDateTime3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrderDateTime4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCancelDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCancelDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCancelDate3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCancelDate4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInvCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mLayoutName
            // 
            this.mLayoutName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLayoutName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLayoutName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mLayoutName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mLayoutName.Location = new System.Drawing.Point(3, 3);
            this.mLayoutName.Name = "mLayoutName";
            this.mLayoutName.Size = new System.Drawing.Size(796, 25);
            this.mLayoutName.TabIndex = 4;
            this.mLayoutName.Text = "labelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.labelRefresh);
            this.panelControl2.Controls.Add(this.checkReceiveDate);
            this.panelControl2.Controls.Add(this.checkCancelDate);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.checkOrderDate);
            this.panelControl2.Location = new System.Drawing.Point(7, 25);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(796, 28);
            this.panelControl2.TabIndex = 10;
            // 
            // labelRefresh
            // 
            this.labelRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRefresh.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelRefresh.Location = new System.Drawing.Point(637, 8);
            this.labelRefresh.Name = "labelRefresh";
            this.labelRefresh.Size = new System.Drawing.Size(154, 13);
            this.labelRefresh.TabIndex = 8;
            this.labelRefresh.Text = "Refresh data to see changes ->";
            this.labelRefresh.Visible = false;
            // 
            // checkReceiveDate
            // 
            this.checkReceiveDate.Location = new System.Drawing.Point(266, 5);
            this.checkReceiveDate.Name = "checkReceiveDate";
            this.checkReceiveDate.Properties.Caption = "Receive Date";
            this.checkReceiveDate.Properties.RadioGroupIndex = 0;
            this.checkReceiveDate.Size = new System.Drawing.Size(101, 19);
            this.checkReceiveDate.TabIndex = 7;
            this.checkReceiveDate.TabStop = false;
            this.checkReceiveDate.Visible = false;
            this.checkReceiveDate.CheckedChanged += new System.EventHandler(this.checkReceiveDate_CheckedChanged);
            // 
            // checkCancelDate
            // 
            this.checkCancelDate.Location = new System.Drawing.Point(159, 5);
            this.checkCancelDate.Name = "checkCancelDate";
            this.checkCancelDate.Properties.Caption = "Cancel Date";
            this.checkCancelDate.Properties.RadioGroupIndex = 0;
            this.checkCancelDate.Size = new System.Drawing.Size(101, 19);
            this.checkCancelDate.TabIndex = 6;
            this.checkCancelDate.TabStop = false;
            this.checkCancelDate.CheckedChanged += new System.EventHandler(this.checkCancelDate_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "filter on:";
            // 
            // checkOrderDate
            // 
            this.checkOrderDate.Location = new System.Drawing.Point(52, 5);
            this.checkOrderDate.Name = "checkOrderDate";
            this.checkOrderDate.Properties.Caption = "Order Date";
            this.checkOrderDate.Properties.RadioGroupIndex = 0;
            this.checkOrderDate.Size = new System.Drawing.Size(101, 19);
            this.checkOrderDate.TabIndex = 4;
            this.checkOrderDate.TabStop = false;
            this.checkOrderDate.CheckedChanged += new System.EventHandler(this.checkOrderDate_CheckedChanged);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.pivotGridControl1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotGridControl1.AppearancePrint.CustomTotalCell.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.CustomTotalCell.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.FieldHeader.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.FieldHeader.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.FieldValue.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.FieldValue.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.FieldValueGrandTotal.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.FieldValueGrandTotal.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.FieldValueTotal.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.FieldValueTotal.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.GrandTotalCell.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.GrandTotalCell.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.HeaderGroupLine.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.HeaderGroupLine.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.TotalCell.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.TotalCell.Options.UseBackColor = true;
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.mReportDataBS;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldAttribute,
            this.fieldAttribute2,
            this.fieldBrand,
            this.fieldCancelDate,
            this.fieldCategory,
            this.fieldCost,
            this.fieldDepartment,
            this.fieldDescription,
            this.fieldDescription2,
            this.fieldDescription3,
            this.fieldDescription4,
            this.fieldExtCost,
            this.fieldFirstName,
            this.fieldFreight,
            this.fieldInactive,
            this.fieldInvInactive,
            this.fieldItemCost,
            this.fieldLastName,
            this.fieldOrderDateTime,
            this.fieldPaid,
            this.fieldPONum,
            this.fieldPOType,
            this.fieldPrice,
            this.fieldQtyFullfiled,
            this.fieldQuantity,
            this.fieldSize,
            this.fieldSku,
            this.fieldStatus,
            this.fieldStoreName,
            this.fieldStoreNum,
            this.fieldSubCategory,
            this.fieldTotal,
            this.fieldUdf1,
            this.fieldUdf2,
            this.fieldUdf3,
            this.fieldUdf4,
            this.fieldUdf5,
            this.fieldUserName,
            this.fieldVendor,
            this.fieldVendorAbvName,
            this.fieldPoNumFull,
            this.fieldExtPrice,
            this.fieldExtCostDue,
            this.fieldQtyDue,
            this.fieldDeptCatSubCat,
            this.fieldStyleDescription,
            this.fieldOrderDateTime1,
            this.fieldOrderDateTime2,
            this.fieldOrderDateTime3,
            this.fieldOrderDateTime4,
            this.fieldCancelDate1,
            this.fieldCancelDate2,
            this.fieldCancelDate3,
            this.fieldCancelDate4,
            this.fieldInvCost});
            this.pivotGridControl1.Location = new System.Drawing.Point(3, 55);
            this.pivotGridControl1.LookAndFeel.SkinName = "MySkin_Money Twins";
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsCustomization.AllowFilter = false;
            this.pivotGridControl1.OptionsData.CaseSensitive = false;
            this.pivotGridControl1.OptionsLayout.StoreAppearance = true;
            this.pivotGridControl1.OptionsPrint.PrintUnusedFilterFields = false;
            this.pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(797, 525);
            this.pivotGridControl1.TabIndex = 12;
            // 
            // mReportDataBS
            // 
            this.mReportDataBS.DataSource = typeof(Model.POView);
            // 
            // fieldAttribute
            // 
            this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute.AreaIndex = 0;
            this.fieldAttribute.FieldName = "Attribute";
            this.fieldAttribute.Name = "fieldAttribute";
            this.fieldAttribute.Options.AllowEdit = false;
            this.fieldAttribute.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldAttribute.Visible = false;
            // 
            // fieldAttribute2
            // 
            this.fieldAttribute2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute2.AreaIndex = 0;
            this.fieldAttribute2.FieldName = "Attribute2";
            this.fieldAttribute2.Name = "fieldAttribute2";
            this.fieldAttribute2.Options.AllowEdit = false;
            this.fieldAttribute2.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldAttribute2.Visible = false;
            // 
            // fieldBrand
            // 
            this.fieldBrand.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldBrand.AreaIndex = 0;
            this.fieldBrand.FieldName = "Brand";
            this.fieldBrand.Name = "fieldBrand";
            this.fieldBrand.Options.AllowEdit = false;
            this.fieldBrand.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldBrand.Visible = false;
            // 
            // fieldCancelDate
            // 
            this.fieldCancelDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCancelDate.AreaIndex = 0;
            this.fieldCancelDate.CellFormat.FormatString = "d";
            this.fieldCancelDate.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldCancelDate.FieldName = "CancelDate";
            this.fieldCancelDate.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
            this.fieldCancelDate.Name = "fieldCancelDate";
            this.fieldCancelDate.Options.AllowEdit = false;
            this.fieldCancelDate.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCancelDate.TotalCellFormat.FormatString = "d";
            this.fieldCancelDate.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldCancelDate.TotalValueFormat.FormatString = "d";
            this.fieldCancelDate.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldCancelDate.UnboundFieldName = "fieldCancelDate";
            this.fieldCancelDate.Visible = false;
            // 
            // fieldCategory
            // 
            this.fieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCategory.AreaIndex = 0;
            this.fieldCategory.FieldName = "Category";
            this.fieldCategory.Name = "fieldCategory";
            this.fieldCategory.Options.AllowEdit = false;
            this.fieldCategory.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCategory.Visible = false;
            // 
            // fieldCost
            // 
            this.fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCost.AreaIndex = 0;
            this.fieldCost.Caption = "Cost";
            this.fieldCost.FieldName = "POCost";
            this.fieldCost.Name = "fieldCost";
            this.fieldCost.Options.AllowEdit = false;
            this.fieldCost.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldCost.Visible = false;
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDepartment.AreaIndex = 0;
            this.fieldDepartment.FieldName = "Department";
            this.fieldDepartment.Name = "fieldDepartment";
            this.fieldDepartment.Options.AllowEdit = false;
            this.fieldDepartment.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDepartment.Visible = false;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription.AreaIndex = 0;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Options.AllowEdit = false;
            this.fieldDescription.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDescription.Visible = false;
            // 
            // fieldDescription2
            // 
            this.fieldDescription2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription2.AreaIndex = 0;
            this.fieldDescription2.FieldName = "Description2";
            this.fieldDescription2.Name = "fieldDescription2";
            this.fieldDescription2.Options.AllowEdit = false;
            this.fieldDescription2.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDescription2.Visible = false;
            // 
            // fieldDescription3
            // 
            this.fieldDescription3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription3.AreaIndex = 0;
            this.fieldDescription3.FieldName = "Description3";
            this.fieldDescription3.Name = "fieldDescription3";
            this.fieldDescription3.Options.AllowEdit = false;
            this.fieldDescription3.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDescription3.Visible = false;
            // 
            // fieldDescription4
            // 
            this.fieldDescription4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription4.AreaIndex = 0;
            this.fieldDescription4.FieldName = "Description4";
            this.fieldDescription4.Name = "fieldDescription4";
            this.fieldDescription4.Options.AllowEdit = false;
            this.fieldDescription4.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDescription4.Visible = false;
            // 
            // fieldExtCost
            // 
            this.fieldExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldExtCost.AreaIndex = 0;
            this.fieldExtCost.FieldName = "ExtCost";
            this.fieldExtCost.Name = "fieldExtCost";
            this.fieldExtCost.Options.AllowEdit = false;
            this.fieldExtCost.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldExtCost.Visible = false;
            // 
            // fieldFirstName
            // 
            this.fieldFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldFirstName.AreaIndex = 0;
            this.fieldFirstName.FieldName = "FirstName";
            this.fieldFirstName.Name = "fieldFirstName";
            this.fieldFirstName.Options.AllowEdit = false;
            this.fieldFirstName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldFirstName.Visible = false;
            // 
            // fieldFreight
            // 
            this.fieldFreight.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldFreight.AreaIndex = 0;
            this.fieldFreight.FieldName = "Freight";
            this.fieldFreight.Name = "fieldFreight";
            this.fieldFreight.Options.AllowEdit = false;
            this.fieldFreight.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldFreight.Visible = false;
            // 
            // fieldInactive
            // 
            this.fieldInactive.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInactive.AreaIndex = 0;
            this.fieldInactive.FieldName = "Inactive";
            this.fieldInactive.Name = "fieldInactive";
            this.fieldInactive.Options.AllowEdit = false;
            this.fieldInactive.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldInactive.Visible = false;
            // 
            // fieldInvInactive
            // 
            this.fieldInvInactive.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInvInactive.AreaIndex = 0;
            this.fieldInvInactive.FieldName = "InvInactive";
            this.fieldInvInactive.Name = "fieldInvInactive";
            this.fieldInvInactive.Options.AllowEdit = false;
            this.fieldInvInactive.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldInvInactive.Visible = false;
            // 
            // fieldItemCost
            // 
            this.fieldItemCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldItemCost.AreaIndex = 0;
            this.fieldItemCost.FieldName = "ItemCost";
            this.fieldItemCost.Name = "fieldItemCost";
            this.fieldItemCost.Options.AllowEdit = false;
            this.fieldItemCost.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldItemCost.Visible = false;
            // 
            // fieldLastName
            // 
            this.fieldLastName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastName.AreaIndex = 0;
            this.fieldLastName.FieldName = "LastName";
            this.fieldLastName.Name = "fieldLastName";
            this.fieldLastName.Options.AllowEdit = false;
            this.fieldLastName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldLastName.Visible = false;
            // 
            // fieldOrderDateTime
            // 
            this.fieldOrderDateTime.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOrderDateTime.AreaIndex = 0;
            this.fieldOrderDateTime.Caption = "PO Date";
            this.fieldOrderDateTime.CellFormat.FormatString = "d";
            this.fieldOrderDateTime.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldOrderDateTime.FieldName = "OrderDateTime";
            this.fieldOrderDateTime.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
            this.fieldOrderDateTime.Name = "fieldOrderDateTime";
            this.fieldOrderDateTime.Options.AllowEdit = false;
            this.fieldOrderDateTime.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldOrderDateTime.TotalCellFormat.FormatString = "d";
            this.fieldOrderDateTime.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldOrderDateTime.TotalValueFormat.FormatString = "d";
            this.fieldOrderDateTime.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldOrderDateTime.UnboundFieldName = "fieldOrderDateTime";
            this.fieldOrderDateTime.Visible = false;
            // 
            // fieldPaid
            // 
            this.fieldPaid.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPaid.AreaIndex = 0;
            this.fieldPaid.FieldName = "Paid";
            this.fieldPaid.Name = "fieldPaid";
            this.fieldPaid.Options.AllowEdit = false;
            this.fieldPaid.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldPaid.Visible = false;
            // 
            // fieldPONum
            // 
            this.fieldPONum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPONum.AreaIndex = 0;
            this.fieldPONum.FieldName = "PONum";
            this.fieldPONum.Name = "fieldPONum";
            this.fieldPONum.Options.AllowEdit = false;
            this.fieldPONum.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldPONum.Visible = false;
            // 
            // fieldPOType
            // 
            this.fieldPOType.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPOType.AreaIndex = 0;
            this.fieldPOType.FieldName = "POType";
            this.fieldPOType.Name = "fieldPOType";
            this.fieldPOType.Options.AllowEdit = false;
            this.fieldPOType.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldPOType.Visible = false;
            // 
            // fieldPrice
            // 
            this.fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPrice.AreaIndex = 0;
            this.fieldPrice.FieldName = "Price";
            this.fieldPrice.Name = "fieldPrice";
            this.fieldPrice.Options.AllowEdit = false;
            this.fieldPrice.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldPrice.Visible = false;
            // 
            // fieldQtyFullfiled
            // 
            this.fieldQtyFullfiled.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQtyFullfiled.AreaIndex = 0;
            this.fieldQtyFullfiled.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtyFullfiled.FieldName = "QtyFullfiled";
            this.fieldQtyFullfiled.Name = "fieldQtyFullfiled";
            this.fieldQtyFullfiled.Options.AllowEdit = false;
            this.fieldQtyFullfiled.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldQtyFullfiled.Visible = false;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.Options.AllowEdit = false;
            this.fieldQuantity.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldQuantity.Visible = false;
            // 
            // fieldSize
            // 
            this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize.AreaIndex = 0;
            this.fieldSize.FieldName = "Size";
            this.fieldSize.Name = "fieldSize";
            this.fieldSize.Options.AllowEdit = false;
            this.fieldSize.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSize.Visible = false;
            // 
            // fieldSku
            // 
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.Name = "fieldSku";
            this.fieldSku.Options.AllowEdit = false;
            this.fieldSku.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSku.Visible = false;
            // 
            // fieldStatus
            // 
            this.fieldStatus.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStatus.AreaIndex = 0;
            this.fieldStatus.FieldName = "Status";
            this.fieldStatus.Name = "fieldStatus";
            this.fieldStatus.Options.AllowEdit = false;
            this.fieldStatus.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldStatus.Visible = false;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Options.AllowEdit = false;
            this.fieldStoreName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldStoreName.Visible = false;
            // 
            // fieldStoreNum
            // 
            this.fieldStoreNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreNum.AreaIndex = 0;
            this.fieldStoreNum.Caption = "Wkst Name";
            this.fieldStoreNum.FieldName = "StoreNum";
            this.fieldStoreNum.Name = "fieldStoreNum";
            this.fieldStoreNum.Options.AllowEdit = false;
            this.fieldStoreNum.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldStoreNum.Visible = false;
            // 
            // fieldSubCategory
            // 
            this.fieldSubCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSubCategory.AreaIndex = 0;
            this.fieldSubCategory.FieldName = "SubCategory";
            this.fieldSubCategory.Name = "fieldSubCategory";
            this.fieldSubCategory.Options.AllowEdit = false;
            this.fieldSubCategory.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSubCategory.Visible = false;
            // 
            // fieldTotal
            // 
            this.fieldTotal.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTotal.AreaIndex = 0;
            this.fieldTotal.FieldName = "Total";
            this.fieldTotal.Name = "fieldTotal";
            this.fieldTotal.Options.AllowEdit = false;
            this.fieldTotal.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldTotal.Visible = false;
            // 
            // fieldUdf1
            // 
            this.fieldUdf1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf1.AreaIndex = 0;
            this.fieldUdf1.FieldName = "Udf1";
            this.fieldUdf1.Name = "fieldUdf1";
            this.fieldUdf1.Options.AllowEdit = false;
            this.fieldUdf1.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldUdf1.Visible = false;
            // 
            // fieldUdf2
            // 
            this.fieldUdf2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf2.AreaIndex = 0;
            this.fieldUdf2.FieldName = "Udf2";
            this.fieldUdf2.Name = "fieldUdf2";
            this.fieldUdf2.Options.AllowEdit = false;
            this.fieldUdf2.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldUdf2.Visible = false;
            // 
            // fieldUdf3
            // 
            this.fieldUdf3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf3.AreaIndex = 0;
            this.fieldUdf3.FieldName = "Udf3";
            this.fieldUdf3.Name = "fieldUdf3";
            this.fieldUdf3.Options.AllowEdit = false;
            this.fieldUdf3.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldUdf3.Visible = false;
            // 
            // fieldUdf4
            // 
            this.fieldUdf4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf4.AreaIndex = 0;
            this.fieldUdf4.FieldName = "Udf4";
            this.fieldUdf4.Name = "fieldUdf4";
            this.fieldUdf4.Options.AllowEdit = false;
            this.fieldUdf4.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldUdf4.Visible = false;
            // 
            // fieldUdf5
            // 
            this.fieldUdf5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf5.AreaIndex = 0;
            this.fieldUdf5.FieldName = "Udf5";
            this.fieldUdf5.Name = "fieldUdf5";
            this.fieldUdf5.Options.AllowEdit = false;
            this.fieldUdf5.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldUdf5.Visible = false;
            // 
            // fieldUserName
            // 
            this.fieldUserName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUserName.AreaIndex = 0;
            this.fieldUserName.FieldName = "UserName";
            this.fieldUserName.Name = "fieldUserName";
            this.fieldUserName.Options.AllowEdit = false;
            this.fieldUserName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldUserName.Visible = false;
            // 
            // fieldVendor
            // 
            this.fieldVendor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendor.AreaIndex = 0;
            this.fieldVendor.FieldName = "Vendor";
            this.fieldVendor.Name = "fieldVendor";
            this.fieldVendor.Options.AllowEdit = false;
            this.fieldVendor.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldVendor.Visible = false;
            // 
            // fieldVendorAbvName
            // 
            this.fieldVendorAbvName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorAbvName.AreaIndex = 0;
            this.fieldVendorAbvName.FieldName = "VendorAbvName";
            this.fieldVendorAbvName.Name = "fieldVendorAbvName";
            this.fieldVendorAbvName.Options.AllowEdit = false;
            this.fieldVendorAbvName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldVendorAbvName.Visible = false;
            // 
            // fieldPoNumFull
            // 
            this.fieldPoNumFull.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPoNumFull.AreaIndex = 0;
            this.fieldPoNumFull.FieldName = "PoNumFull";
            this.fieldPoNumFull.Name = "fieldPoNumFull";
            this.fieldPoNumFull.Options.AllowEdit = false;
            this.fieldPoNumFull.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldPoNumFull.Visible = false;
            // 
            // fieldExtPrice
            // 
            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldExtPrice.AreaIndex = 0;
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.Name = "fieldExtPrice";
            this.fieldExtPrice.Options.AllowEdit = false;
            this.fieldExtPrice.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldExtPrice.Visible = false;
            // 
            // fieldExtCostDue
            // 
            this.fieldExtCostDue.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldExtCostDue.AreaIndex = 0;
            this.fieldExtCostDue.FieldName = "ExtCostDue";
            this.fieldExtCostDue.Name = "fieldExtCostDue";
            this.fieldExtCostDue.Options.AllowEdit = false;
            this.fieldExtCostDue.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldExtCostDue.Visible = false;
            // 
            // fieldQtyDue
            // 
            this.fieldQtyDue.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQtyDue.AreaIndex = 0;
            this.fieldQtyDue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtyDue.FieldName = "QtyDue";
            this.fieldQtyDue.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtyDue.Name = "fieldQtyDue";
            this.fieldQtyDue.Options.AllowEdit = false;
            this.fieldQtyDue.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldQtyDue.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtyDue.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtyDue.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtyDue.Visible = false;
            // 
            // fieldDeptCatSubCat
            // 
            this.fieldDeptCatSubCat.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDeptCatSubCat.AreaIndex = 0;
            this.fieldDeptCatSubCat.FieldName = "Dept_Cat_SubCat";
            this.fieldDeptCatSubCat.Name = "fieldDeptCatSubCat";
            this.fieldDeptCatSubCat.Options.AllowEdit = false;
            this.fieldDeptCatSubCat.Visible = false;
            // 
            // fieldStyleDescription
            // 
            this.fieldStyleDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStyleDescription.AreaIndex = 0;
            this.fieldStyleDescription.FieldName = "StyleDescription";
            this.fieldStyleDescription.Name = "fieldStyleDescription";
            this.fieldStyleDescription.Options.AllowEdit = false;
            this.fieldStyleDescription.Visible = false;
            // 
            // fieldOrderDateTime1
            // 
            this.fieldOrderDateTime1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOrderDateTime1.AreaIndex = 0;
            this.fieldOrderDateTime1.Caption = "PO Day";
            this.fieldOrderDateTime1.FieldName = "OrderDateTime";
            this.fieldOrderDateTime1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
            this.fieldOrderDateTime1.Name = "fieldOrderDateTime1";
            this.fieldOrderDateTime1.Options.AllowEdit = false;
            this.fieldOrderDateTime1.UnboundFieldName = "fieldOrderDateTime1";
            this.fieldOrderDateTime1.Visible = false;
            // 
            // fieldOrderDateTime2
            // 
            this.fieldOrderDateTime2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOrderDateTime2.AreaIndex = 0;
            this.fieldOrderDateTime2.Caption = "PO Month";
            this.fieldOrderDateTime2.FieldName = "OrderDateTime";
            this.fieldOrderDateTime2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldOrderDateTime2.Name = "fieldOrderDateTime2";
            this.fieldOrderDateTime2.Options.AllowEdit = false;
            this.fieldOrderDateTime2.UnboundFieldName = "fieldOrderDateTime2";
            this.fieldOrderDateTime2.Visible = false;
            // 
            // fieldOrderDateTime3
            // 
            this.fieldOrderDateTime3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOrderDateTime3.AreaIndex = 0;
            this.fieldOrderDateTime3.Caption = "PO Year";
            this.fieldOrderDateTime3.FieldName = "OrderDateTime";
            this.fieldOrderDateTime3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldOrderDateTime3.Name = "fieldOrderDateTime3";
            this.fieldOrderDateTime3.Options.AllowEdit = false;
            this.fieldOrderDateTime3.UnboundFieldName = "fieldOrderDateTime3";
            this.fieldOrderDateTime3.Visible = false;
            // 
            // fieldOrderDateTime4
            // 
            this.fieldOrderDateTime4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOrderDateTime4.AreaIndex = 0;
            this.fieldOrderDateTime4.Caption = "PO Day of Week";
            this.fieldOrderDateTime4.FieldName = "OrderDateTime";
            this.fieldOrderDateTime4.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldOrderDateTime4.Name = "fieldOrderDateTime4";
            this.fieldOrderDateTime4.Options.AllowEdit = false;
            this.fieldOrderDateTime4.UnboundFieldName = "fieldOrderDateTime4";
            this.fieldOrderDateTime4.Visible = false;
            // 
            // fieldCancelDate1
            // 
            this.fieldCancelDate1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCancelDate1.AreaIndex = 0;
            this.fieldCancelDate1.Caption = "Cancel Day";
            this.fieldCancelDate1.FieldName = "CancelDate";
            this.fieldCancelDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
            this.fieldCancelDate1.Name = "fieldCancelDate1";
            this.fieldCancelDate1.Options.AllowEdit = false;
            this.fieldCancelDate1.UnboundFieldName = "fieldCancelDate1";
            this.fieldCancelDate1.Visible = false;
            // 
            // fieldCancelDate2
            // 
            this.fieldCancelDate2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCancelDate2.AreaIndex = 0;
            this.fieldCancelDate2.Caption = "Cancel Month";
            this.fieldCancelDate2.FieldName = "CancelDate";
            this.fieldCancelDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldCancelDate2.Name = "fieldCancelDate2";
            this.fieldCancelDate2.Options.AllowEdit = false;
            this.fieldCancelDate2.UnboundFieldName = "fieldCancelDate2";
            this.fieldCancelDate2.Visible = false;
            // 
            // fieldCancelDate3
            // 
            this.fieldCancelDate3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCancelDate3.AreaIndex = 0;
            this.fieldCancelDate3.Caption = "Cancel Year";
            this.fieldCancelDate3.FieldName = "CancelDate";
            this.fieldCancelDate3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldCancelDate3.Name = "fieldCancelDate3";
            this.fieldCancelDate3.Options.AllowEdit = false;
            this.fieldCancelDate3.UnboundFieldName = "fieldCancelDate3";
            this.fieldCancelDate3.Visible = false;
            // 
            // fieldCancelDate4
            // 
            this.fieldCancelDate4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCancelDate4.AreaIndex = 0;
            this.fieldCancelDate4.Caption = "Cancel Day of Week";
            this.fieldCancelDate4.FieldName = "CancelDate";
            this.fieldCancelDate4.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldCancelDate4.Name = "fieldCancelDate4";
            this.fieldCancelDate4.Options.AllowEdit = false;
            this.fieldCancelDate4.UnboundFieldName = "fieldCancelDate4";
            this.fieldCancelDate4.Visible = false;
            // 
            // fieldInvCost
            // 
            this.fieldInvCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInvCost.AreaIndex = 0;
            this.fieldInvCost.Caption = "Inv Cost";
            this.fieldInvCost.FieldName = "Cost";
            this.fieldInvCost.Name = "fieldInvCost";
            this.fieldInvCost.Visible = false;
            // 
            // cPurViewBiV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.mLayoutName);
            this.Name = "cPurViewBiV2";
            this.Size = new System.Drawing.Size(803, 580);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
