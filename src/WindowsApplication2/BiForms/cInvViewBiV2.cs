/*
 * Shows inventory view rows in a pivot grid and lets the user load, arrange, print and export
 * them. LoadData builds a query for the current company that drops rows whose web-only or inactive
 * flags are true. It then fetches the rows in pages, either on a BackgroundWorker through
 * asyncPersMgr or as a chain of tagged async requests on mPersMgr; the BiAltLoad setting picks
 * which. Both paths put the rows in mReportData, bind them through mReportDataBS and set
 * PivotInventoryThreadDone when they do. Layouts come from XML files or embedded presets, with
 * cost fields hidden from employees without cost rights and captions relabeled per company.
 * Printing and every export go through one printable link, and a custom summary computes margin
 * percent from summed totals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;

using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Pivot_UserControls;
using Model;

namespace WindowsApplication2.BiForms
{
    public partial class cInvViewBiV2 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Copy of the caller's manager. The alternate load path reads pages through it, and its
        /// GetEntitiesCompleted handler is wired by CreateManagers.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Used only by the background-worker path. Each page it fetches lands in its cache, and
        /// DataLoader_DoWork reads them all back from there at the end.
        /// </summary>
        private PersistenceManager asyncPersMgr;
        /// <summary>
        /// Rows the grid shows through mReportDataBS. LoadData replaces it with an empty list each
        /// time, and the alternate path appends each page to it.
        /// </summary>
        private EntityList<InvView> mReportData;
        /// <summary>
        /// Shared between LoadData, which builds it, and the alternate-path completion handler,
        /// which moves it to the next page and asks again.
        /// </summary>
        private PagedRdbQuery pagedQuery;

        /// <summary>
        /// Preset layout names offered by RestoreLayout's dialog. Each one needs a matching branch
        /// in LoadFactoryReportStream.
        /// </summary>
        private ArrayList factoryLayouts;

        private DateTime dateStart;
        private DateTime dateEnd;

        /// <summary>
        /// The page the background path fetches next. DataLoader_DoWork sets it to 1, and
        /// LoadDataAsync moves it on after each fetch.
        /// </summary>
        private int pageNum = 0;
        /// <summary>
        /// Rows loaded so far by either path, reported by GetProcessedPercString. LoadData resets
        /// it to 0.
        /// </summary>
        private int recordCount = 0;

        private long aCount = 0;
        private long aCountTotal = 0;
        /// <summary>
        /// Numbers the alternate path's request tags and is never reset, so tags keep rising across
        /// reloads; for example, the third request this control makes is tagged BI_Inventory_3.
        /// </summary>
        private long queryCount = 0;

        //Menus
        private DevExpress.Utils.Menu.DXMenuItem menuColumnGrandTotals;
        private DevExpress.Utils.Menu.DXMenuItem menuColumnTotals;
        private DevExpress.Utils.Menu.DXMenuItem menuRowGrandTotals;
        private DevExpress.Utils.Menu.DXMenuItem menuRowTotals;

        /// <summary>
        /// Name of the layout subfolder passed to the save and load dialogs.
        /// </summary>
        string subFolderName = "InventoryV2";
        public bool showInactive = false;

        public cInvViewBiV2(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            // The managers must exist before any load, since both load paths read through them.
            CreateManagers(pPersMgr);
            
            string folderpath = cCompany.LayoutFolderPath(subFolderName);
            // Starts with an empty list, so mReportData is not null before the first load
            // completes.
            mReportData = new EntityList<InvView>();

            // Fills the preset names that the load dialog offers.
            SetupFactoryLayoutList();
            // Puts the company's own labels on the attribute, description and user-defined field
            // captions.
            HandleFieldLabels();

            //Menus
            menuColumnGrandTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Column Grand Totals");
            // The four items are built once and reused. The captions set here are replaced each
            // time the popup opens.
            menuColumnGrandTotals.Click += new EventHandler(menuColumnGrandTotals_Click);

            menuColumnTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Column Totals");
            menuColumnTotals.Click += new EventHandler(menuColumnTotals_Click);

            menuRowGrandTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Row Grand Totals");
            menuRowGrandTotals.Click += new EventHandler(menuRowGrandTotals_Click);

            menuRowTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Row Totals");
            menuRowTotals.Click += new EventHandler(menuRowTotals_Click);

            // Adds the four total toggles to each pivot popup menu.
            pivotGridControl1.PopupMenuShowing += new PopupMenuShowingEventHandler(pivotGridControl1_PopupMenuShowing);
        }

        private void MPersMgr_GetEntitiesCompleted(object sender, GetEntitiesCompletedEventArgs e)
        {
            // Only completions whose user state is a tag made by LoadDataAsync2, such as
            // BI_Inventory_4, are handled. Other requests on this manager fall through untouched.
            if (e.UserState is string)
            {
                string state = e.UserState as string;

                if (state.StartsWith("BI_"))
                {
                    // see if we are at the end of query
                    string[] tag = state.Split('_');

                    // Splitting BI_Inventory_4 on '_' gives three parts, and the second part
                    // selects the inventory handling.
                    if (tag.Count() >= 3)
                    {
                        if (tag[1] == "Inventory")
                        {
                            bool done = true;

                            try
                            {
                                EntityList<InvView> invlist = new EntityList<InvView>();
                                // The completed result is cast to List<InvView>. A failed page
                                // request (its e.Error) or cast is logged below, and the grid is
                                // rebound with the rows gathered so far.
                                invlist.ReplaceRange((List<InvView>)e.Entities);

                                // An empty page adds nothing and ends the chain.
                                if (invlist.Count > 0)
                                {
                                    recordCount = recordCount + invlist.Count;
                                    mReportData.AddRange(invlist);

                                    // A page shorter than the page size is taken as the last one;
                                    // with a size of 5000, a page of 3200 rows stops the chain. A
                                    // full page asks for the next one unless the paged query
                                    // already reports the last page.
                                    if (invlist.Count >= CompanySettings.Default.BiPageSize_Sales)
                                    {
                                        if (!pagedQuery.IsLastPage)
                                        {
                                            done = false;
                                            pagedQuery.NextPage();
                                            // The next request also runs asynchronously and comes
                                            // back through this same handler.
                                            LoadDataAsync2(pagedQuery);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Logs the request's own error when it has one, otherwise the
                                // exception caught here.
                                cDebug.log_ExMessage(e.Error ?? ex, "Inv V2 BI");
                            }

                            // The grid is rebound to the list after every page, and the done flag
                            // is set each time as well, not only after the last page.
                            mReportDataBS.DataSource = mReportData;

                            Settings.TempSettings.Default.PivotInventoryThreadDone = true;
                        }
                    }
                }
            }
        }

        public void LoadData(DateTime start, DateTime end)
        {
            dateStart = start;
            dateEnd = end;

            // A fresh list on each load, so rows from an earlier load are dropped, and recordCount
            // restarts for the progress text.
            mReportData = new EntityList<InvView>();

            DateTime localTime = DateTime.Now;
            recordCount = 0;
            try
            {
                //Build And Query
                RdbQuery ordQry = new RdbQuery(typeof(InvView));

                // Limits rows to the current company. The next two clauses require an Id and
                // repeat the company match on the view's own column.
                ordQry.AddClause(cPersistenceHelper.CompanyCodeClause);

                ordQry.AddClause(InvViewDataRow.IdEntityColumn, EntityQueryOp.NE, null);
                ordQry.AddClause(InvViewDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

                // Each pair of clauses below, followed by an Or, lets a row through when its flag
                // is false or null, so only a true value excludes it. The pairs cover IsWebOnly,
                // Inactive, CatgInactive, DeptInactive, VendInactive and QuantityInactive.
                ordQry.AddClause(InvViewDataRow.IsWebOnlyEntityColumn, EntityQueryOp.EQ, (bool?)false);
                ordQry.AddClause(InvViewDataRow.IsWebOnlyEntityColumn, EntityQueryOp.EQ, null);
                ordQry.AddOperator(EntityBooleanOp.Or);

                ordQry.AddClause(InvViewDataRow.InactiveEntityColumn, EntityQueryOp.EQ, (bool?)false);
                ordQry.AddClause(InvViewDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
                ordQry.AddOperator(EntityBooleanOp.Or);

                ordQry.AddClause(InvViewDataRow.CatgInactiveEntityColumn, EntityQueryOp.EQ, (bool?)false);
                ordQry.AddClause(InvViewDataRow.CatgInactiveEntityColumn, EntityQueryOp.EQ, null);
                ordQry.AddOperator(EntityBooleanOp.Or);

                ordQry.AddClause(InvViewDataRow.DeptInactiveEntityColumn, EntityQueryOp.EQ, (bool?)false);
                ordQry.AddClause(InvViewDataRow.DeptInactiveEntityColumn, EntityQueryOp.EQ, null);
                ordQry.AddOperator(EntityBooleanOp.Or);

                ordQry.AddClause(InvViewDataRow.VendInactiveEntityColumn, EntityQueryOp.EQ, (bool?)false);
                ordQry.AddClause(InvViewDataRow.VendInactiveEntityColumn, EntityQueryOp.EQ, null);
                ordQry.AddOperator(EntityBooleanOp.Or);

                ordQry.AddClause(InvViewDataRow.QuantityInactiveEntityColumn, EntityQueryOp.EQ, (bool?)false);
                ordQry.AddClause(InvViewDataRow.QuantityInactiveEntityColumn, EntityQueryOp.EQ, null);
                ordQry.AddOperator(EntityBooleanOp.Or);
                
                // Pages are sized by the BiPageSize_Sales setting, which the alternate path also
                // uses to judge a short last page.
                pagedQuery = new PagedRdbQuery(ordQry);
                pagedQuery.PageSize = CompanySettings.Default.BiPageSize_Sales;
                pagedQuery.PagesShouldOverlap = true;
                // Starts from the field pageNum, which is 0 for a new control. The background path
                // then sets its own start in DataLoader_DoWork.
                pagedQuery.CurrentPage = pageNum;

                // The setting must read the same as when CreateManagers ran, since the completion
                // handler is attached only when it was on then.
                if (Settings.TestSettings.Default.BiAltLoad)
                {
                    LoadDataAsync2(pagedQuery);
                }
                else
                {
                    // The worker fetches every page off the UI thread and hands the finished list
                    // back in RunWorkerCompleted.
                    BackgroundWorker bwDataLoader = new BackgroundWorker();
                    bwDataLoader.DoWork += new DoWorkEventHandler(DataLoader_DoWork);
                    bwDataLoader.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DataLoader_RunWorkerCompleted);
                    bwDataLoader.RunWorkerAsync(pagedQuery);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "Inv V2 BI");
            }

        }

        /// <summary>
        /// Makes both managers as copies of the caller's. Each new mPersMgr gets the
        /// GetEntitiesCompleted handler once, and only when BiAltLoad is on.
        /// </summary>
        private void CreateManagers(PersistenceManager pPersMgr)
        {
            mPersMgr = new PersistenceManager(pPersMgr);
            if (Settings.TestSettings.Default.BiAltLoad)
                mPersMgr.GetEntitiesCompleted += new EventHandler<GetEntitiesCompletedEventArgs>(MPersMgr_GetEntitiesCompleted);
            asyncPersMgr = new PersistenceManager(pPersMgr);
        }

        public void LoadData(PersistenceManager pPersMgr, DateTime start, DateTime end)
        {
            // Replaces both managers with fresh copies of the given one before loading.
            CreateManagers(pPersMgr);

            LoadData(start, end);

            // LoadData returns before the rows arrive, so this only points the grid at the binding
            // source, which receives the rows later.
            pivotGridControl1.DataSource = mReportDataBS;
            pivotGridControl1.Refresh();
        }

        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime start, DateTime end)
        {
            // Same steps as the LoadData overload that takes a manager.
            CreateManagers(pPersMgr);
            LoadData(start, end);

            pivotGridControl1.DataSource = mReportDataBS;
            pivotGridControl1.Refresh();
        }

        private void LoadDataAsync(PagedRdbQuery query)
        {
            try
            {
                EntityList<InvView> tempEnt = new EntityList<InvView>();
                EntityList<InvView> localEnt = new EntityList<InvView>();

                // Sets the page from pageNum before each fetch, so the loop in DataLoader_DoWork
                // walks the pages in order.
                query.CurrentPage = pageNum;

                //Paged
                try
                {
                    // A synchronous fetch whose rows go into asyncPersMgr's cache, which
                    // DataLoader_DoWork reads at the end, so tempEnt itself is not kept. A failed
                    // page shows the exception and leaves tempEnt empty.
                    tempEnt.ReplaceRange(asyncPersMgr.GetEntities<InvView>(query, QueryStrategy.DataSourceThenCache));
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString());
                }


                recordCount = recordCount + tempEnt.Count;
                // Moves on even after a failed page, so that page is not fetched again.
                pageNum = pageNum + 1;

                GC.Collect();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }            
        }

        private void LoadDataAsync2(PagedRdbQuery query)
        {
            try
            {
                queryCount++;

                // This tag is checked by MPersMgr_GetEntitiesCompleted. The call returns at once,
                // and the rows arrive in that handler.
                string trrack = string.Format("{0}_{1}_{2}", "BI", "Inventory", queryCount);

                // using this control's manager
                mPersMgr.GetEntitiesAsync<InvView>(query, QueryStrategy.DataSourceThenCache, trrack);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "Inventory BI Async Data Load");
            }
        }

        private void DataLoader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork. The whole result replaces mReportData and is bound in one step
            // before the done flag is raised.
            mReportData = (EntityList<InvView>)e.Result;
            mReportDataBS.DataSource = mReportData;

            Settings.TempSettings.Default.PivotInventoryThreadDone = true;
        }

        private void DataLoader_DoWork(object sender, DoWorkEventArgs e)
        {
            DateTime localTime = DateTime.Now;

            PagedRdbQuery query = (PagedRdbQuery)e.Argument;

            pageNum = 1;

            EntityList<InvView> finalEnt = new EntityList<InvView>();

            // Relies on the paged query's IsLastPage turning true as LoadDataAsync fetches pages,
            // and keeps calling until it does.
            while (!query.IsLastPage)
            {
                LoadDataAsync(query);
            }

            //Final
            GC.Collect();
            // Collects every InvView held in asyncPersMgr's cache without another database trip.
            // The pages fetched above are what fill that cache.
            finalEnt.ReplaceRange(asyncPersMgr.GetEntities<InvView>(QueryStrategy.CacheOnly));

            cDebug.log_General("Load Inventory BI V2 Data", localTime);

            // Handed to DataLoader_RunWorkerCompleted.
            e.Result = finalEnt;
        }

        public void SaveLayout()
        {
            cPivotSaveResult fr = xReportPivotSaveLayout.ShowFormAdv(subFolderName);

            // An empty FullPath skips the save and keeps the name on show.
            if (fr.FullPath != "")
            {
                mLayoutName.Text = fr.FileName;

                string layoutPath = fr.FullPath;
                pivotGridControl1.SaveLayoutToXml(layoutPath);
            }
        }

        public void RestoreLayout()
        {
            cPivotSaveResult fr = xReportPivotLoadLayout.ShowFormAdv(subFolderName, this.factoryLayouts);

            // With an empty file name nothing is restored, but labels and format conditions are
            // still reapplied at the end.
            if (fr.FileName != "")
            {
                //save record settings
                Dictionary<string, PivotGridAllowedAreas> RecordAllowedAreas = new Dictionary<string, PivotGridAllowedAreas>();

                // Every field is hidden first and its allowed areas are recorded by name. That way
                // a layout that names fewer fields shows only its own, and the areas can be set
                // back to these values whatever the layout holds.
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    field.Visible = false;

                    if (!RecordAllowedAreas.ContainsKey(field.Name))
                        RecordAllowedAreas.Add(field.Name, field.AllowedAreas);
                }

                // Drops filter values left over from the previous layout.
                ClearFieldFilters();

                mLayoutName.Text = fr.FileName;

                // Names that start with the preset tag character are read from embedded resources.
                // Any other name is a layout file on disk.
                if (fr.FileName.StartsWith(Settings.PresetLayouts.Default.TagChar))
                {
                    MemoryStream ms = LoadFactoryReportStream(fr.FileName);
                    this.pivotGridControl1.RestoreLayoutFromStream(ms);
                }
                else
                {
                    string layoutPath = fr.FullPath;
                    pivotGridControl1.RestoreLayoutFromXml(layoutPath);
                }

                //Handle Cost
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    if (field.Visible)
                    {
                        // Visible fields whose FieldName contains Cost (AvgCost, Cost, ExtCost,
                        // ExtAvgCost) stay shown only for employees allowed to see item cost.
                        if (field.FieldName.Contains("Cost"))
                                field.Visible = cEmployee.SeeItemCost;
                    }

                    try
                    {
                        if (RecordAllowedAreas.ContainsKey(field.Name))
                            field.AllowedAreas = RecordAllowedAreas[field.Name];
                    }
                    catch
                    {
                    }
                }

                // Forced back to Custom after the restore so that pivotGridControl1_CustomSummary
                // keeps computing the margin percent.
                fieldMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
                
            }

            // Runs even when no layout was picked.
            HandleFieldLabels();
            LoadFormatConditions();
        }

        public void SetLayoutName(string pName)
        {
            // Shows the name held in TempSettings.PivotLayoutName.
            mLayoutName.Text = Settings.TempSettings.Default.PivotLayoutName;
        }

        public void ClearLayout()
        {
            // Hides fields only; their filters and allowed areas are left as they are.
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                field.Visible = false;
            }

            mLayoutName.Text = "Untitled";

            LoadFormatConditions();
            HandleFieldLabels();
        }

        public void ClearFieldFilters()
        {
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                try
                {
                    // An error on one field is swallowed so the remaining fields are still
                    // cleared.
                    field.FilterValues.Clear();
                }
                catch 
                {

                }
            }
        }

        public void LoadDefault()
        {
            //Our Default
            MemoryStream ms = LoadFactoryReportStream(Settings.PresetLayouts.Default.Sales_ByLocation);
            // LoadFactoryReportStream returns null for any name outside the eight inventory
            // presets, and then nothing is restored.
            if (ms != null)
                this.pivotGridControl1.RestoreLayoutFromStream(ms);
        }


        /// <summary>
        /// The layout the view opens with while none is picked, the first preset's (whose resource is not
        /// in this build): each department's stock on hand and on order.
        /// </summary>
        public void SetDefaultLayout()
        {
            // BeginUpdate and EndUpdate wrap the three field moves so the grid lays out once.
            pivotGridControl1.BeginUpdate();
            cPivotLayoutHelper.ShowField(fieldDepartment, PivotArea.RowArea, 0);
            cPivotLayoutHelper.ShowField(fieldLocationOHQty, PivotArea.DataArea, 0);
            cPivotLayoutHelper.ShowField(fieldOnOrderQty, PivotArea.DataArea, 1);
            pivotGridControl1.EndUpdate();
            mLayoutName.Text = "Default";
        }

        //Factory Layouts
        private void SetupFactoryLayoutList()
        {
            // The order here is the order handed to the load dialog. A name added here needs a
            // matching resource branch in LoadFactoryReportStream.
            this.factoryLayouts = new ArrayList();
            this.factoryLayouts.Add(Settings.PresetLayouts.Default.V2Inv_DeptOnHandOnOrder);
            this.factoryLayouts.Add(Settings.PresetLayouts.Default.V2Inv_OnHandByStyle);
            this.factoryLayouts.Add(Settings.PresetLayouts.Default.V2Inv_OnHandQty);
            this.factoryLayouts.Add(Settings.PresetLayouts.Default.V2Inv_ProfitMargin);
            this.factoryLayouts.Add(Settings.PresetLayouts.Default.V2Inv_QtyByStore);
            this.factoryLayouts.Add(Settings.PresetLayouts.Default.V2Inv_RestockReport);
            this.factoryLayouts.Add(Settings.PresetLayouts.Default.V2Inv_StockReport);
            this.factoryLayouts.Add(Settings.PresetLayouts.Default.V2Inv_VendItem);

        }

        private MemoryStream LoadFactoryReportStream(string pReport)
        {
            // Maps a preset name to its embedded layout bytes by plain string equality. An
            // unmatched name returns null.
            MemoryStream ms = null;

            if (pReport == Settings.PresetLayouts.Default.V2Inv_DeptOnHandOnOrder)
                ms = new MemoryStream(Properties.Resources.BiV2Inv_DeptOnHandOnOrder);

            else if (pReport == Settings.PresetLayouts.Default.V2Inv_OnHandByStyle)
                ms = new MemoryStream(Properties.Resources.BiV2Inv_OnHandByStyle);

            else if (pReport == Settings.PresetLayouts.Default.V2Inv_OnHandQty)
                ms = new MemoryStream(Properties.Resources.BiV2Inv_OnHandQty);

            else if (pReport == Settings.PresetLayouts.Default.V2Inv_ProfitMargin)
                ms = new MemoryStream(Properties.Resources.BiV2Inv_ProfitMargin);

            else if (pReport == Settings.PresetLayouts.Default.V2Inv_QtyByStore)
                ms = new MemoryStream(Properties.Resources.BiV2Inv_QtyByStore);

            else if (pReport == Settings.PresetLayouts.Default.V2Inv_RestockReport)
                ms = new MemoryStream(Properties.Resources.BiV2Inv_RestockReport);

            else if (pReport == Settings.PresetLayouts.Default.V2Inv_StockReport)
                ms = new MemoryStream(Properties.Resources.BiV2Inv_StockReport);

            else if (pReport == Settings.PresetLayouts.Default.V2Inv_VendItem)
                ms = new MemoryStream(Properties.Resources.BiV2Inv_VendItem);
            

            return ms;
        }

        /// <summary>
        /// Only clears the grid's format conditions; none are added back.
        /// </summary>
        private void LoadFormatConditions()
        {
            //Clear current settings
            pivotGridControl1.FormatConditions.Clear();
        }
    
        /// <summary>
        /// Applied in the constructor and again after each restore or clear, so the captions follow
        /// the company's label settings.
        /// </summary>
        private void HandleFieldLabels()
        {
            //Handle Let Use Name the Attributes what we currently have in out
            fieldAttribute.Caption = Helper_Classes.cCompany.AttributeLabel;
            fieldAttribute2.Caption = Helper_Classes.cCompany.Attribute2Label;

            fieldDescription2.Caption = Helper_Classes.cCompany.Description2Label;
            fieldDescription3.Caption = Helper_Classes.cCompany.Description3Label;
            fieldDescription4.Caption = Helper_Classes.cCompany.Description4Label;

            fieldUdf1.Caption = Helper_Classes.cCompany.UDF1Label;
            fieldUdf2.Caption = Helper_Classes.cCompany.UDF2Label;
            fieldUdf3.Caption = Helper_Classes.cCompany.UDF3Label;
            fieldUdf4.Caption = Helper_Classes.cCompany.UDF4Label;
            fieldUdf5.Caption = Helper_Classes.cCompany.UDF5Label;
        }

        public void ShowFieldList()
        {
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                // Cost fields are kept out of the customization form for employees without
                // item-cost rights. The name check is case-sensitive.
                if (field.FieldName.Contains("Cost"))
                    field.Options.ShowInCustomizationForm = cEmployee.SeeItemCost;
            }

            // Places the field list window at (100,100), 500 by 500.
            pivotGridControl1.CustomizationFormBounds = new Rectangle(100, 100, 500, 500);
            pivotGridControl1.FieldsCustomization();
        }

        public void ShowFilterEditor()
        {
            // Each call flips the prefilter editor between shown and hidden.
            pivotGridControl1.Prefilter.ChangePrefilterVisible();
        }

        public void PrintPreview()
        {
            // The header and footer carry the current layout name.
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter,mLayoutName.Text);
            // Turns the print appearance back on, since ExportCsv leaves it off. That appearance,
            // white backgrounds on every cell type, is set up in the designer.
            pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        public void Print()
        {
            // Unlike PrintPreview, this leaves UsePrintAppearance and MergeRowFieldValues alone,
            // so it prints with whatever the last export set.
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
            printableComponentLink1.CreateDocument();

            printableComponentLink1.PrintDlg();
        }

        public void ExportCsv()
        {
            try
            {
                //Fix Print
                pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                // With merging off, row field values repeat on each row instead of spanning cells.
                // Both options stay changed after the export.
                pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;

                exportDialog.Filter = "CSV Files|*.csv";

                DialogResult r = exportDialog.ShowDialog();

                if (r == DialogResult.OK)
                {
                    string exportFilePath = exportDialog.FileName;

                    //Correct Printing
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = false;

                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToCsv(exportFilePath);
                }
            }
            catch
            {
                XtraMessageBox.Show("Unable to save.");
            }
        }

        public void ExportExcel()
        {
            try
            {
                //Fix Print
                pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
                pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;

                ExportOptions advOptions = printableComponentLink1.PrintingSystem.ExportOptions;
                
                exportDialog.Filter = "Excel files (*.xlsx)|*.xlsx|XLS Files|*.xls";

                DialogResult r = exportDialog.ShowDialog();

                if (r == DialogResult.OK)
                {
                    string exportFilePath = exportDialog.FileName;

                    //Settings
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
                    printableComponentLink1.CreateDocument();

                    // The extension check ignores case. Any other extension, including none, is
                    // written as xls.
                    if (Path.GetExtension(exportFilePath).ToLower() == ".xlsx")
                        printableComponentLink1.PrintingSystem.ExportToXlsx(exportFilePath);
                    else
                        printableComponentLink1.PrintingSystem.ExportToXls(exportFilePath);
                }
            }
            catch
            {
                XtraMessageBox.Show("Unable to save.");
            }
        }

        public void ExportPDF()
        {
            try
            {
                exportDialog.Filter = "PDF Files|*.pdf";

                DialogResult r = exportDialog.ShowDialog();

                if (r == DialogResult.OK)
                {
                    string exportFilePath = exportDialog.FileName;

                    //Correct Printing
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, mLayoutName.Text);

                    // These 50 margins stay set on the link for later prints and exports.
                    printableComponentLink1.Margins.Bottom = 50;
                    printableComponentLink1.Margins.Left = 50;
                    printableComponentLink1.Margins.Right = 50;
                    printableComponentLink1.Margins.Top = 50;

                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToPdf(exportFilePath);
                }
            }
            catch
            {
                XtraMessageBox.Show("Unable to save.");
            }
        }

        public void ExportRun()
        {
            try
            {
                Prompts.cExportOptions options = Prompts.xExportPrompt.ShowForm(mLayoutName.Text);
                
                if (options.isContinue)
                {
                    //Settings
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = options.UsePrintAppearance;
                    pivotGridControl1.OptionsPrint.MergeRowFieldValues = options.MergeRowFieldValues;

                    // The path is joined by hand; folder Reports, name Stock and type .pdf give
                    // Reports\Stock.pdf.
                    string exportFilePath = options.FolderPath + "\\" + options.FileName + options.FileType;

                    //Settings
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    
                    // FileType must match one of these four lowercase strings. Any other value
                    // builds the document but writes no file.
                    if (options.FileType == ".xls")
                        printableComponentLink1.PrintingSystem.ExportToXls(exportFilePath);
                    else if (options.FileType == ".xlsx")
                        printableComponentLink1.PrintingSystem.ExportToXlsx(exportFilePath);
                    else if (options.FileType == ".pdf")
                        printableComponentLink1.PrintingSystem.ExportToPdf(exportFilePath);
                    else if (options.FileType == ".csv")
                        printableComponentLink1.PrintingSystem.ExportToCsv(exportFilePath);
                }
            }
            catch (Exception ex)
            {
                // Shows the message of any failure, such as a bad folder path.
                string Message = ex.Message;
                XtraMessageBox.Show(Message);
            }
        }

        public void ToggleRowTreeLocation()
        {
            // Tree switches to Far, and any other location switches to Tree.
            if (pivotGridControl1.OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree)
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
            else
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Tree;
        }

        public string GetProcessedCountString()
        {
            string stats = "Processed " + aCount.ToString() + " of " + aCountTotal.ToString() + " records.";

            // At or past the total, 0 of 0 included, the completion message replaces the count.
            if (aCount >= aCountTotal)
                stats = "Processed all records. Loading grid, please wait.";

            return stats;
        }

        public string GetProcessedPercString()
        {
            string message = "Loaded Record Count: {0}";
            // recordCount is the count that both load paths keep.
            string outmessage = string.Format(message, recordCount);

            return outmessage;
        }

        public long pCount()
        {
            return aCount;
        }

        public long pTotal()
        {
            return aCountTotal;
        }

        private void menuColumnGrandTotals_Click(object sender, EventArgs e)
        {
            // The popup handler sets this caption from the current state. A caption starting with
            // Show means the totals are hidden and true is passed; Hide passes false.
            string Caption = menuColumnGrandTotals.Caption;
            this.ShowColumnGrandTotals(Caption.StartsWith("Show"));
        }

        private void menuColumnTotals_Click(object sender, EventArgs e)
        {
            // Same caption rule as the column grand totals item.
            string Caption = menuColumnTotals.Caption;
            this.ShowColumnTotals(Caption.StartsWith("Show"));
        }

        private void menuRowGrandTotals_Click(object sender, EventArgs e)
        {
            // Same caption rule as the column grand totals item.
            string Caption = menuRowGrandTotals.Caption;
            this.ShowRowGrandTotals(Caption.StartsWith("Show"));
        }

        private void menuRowTotals_Click(object sender, EventArgs e)
        {
            // Same caption rule as the column grand totals item.
            string Caption = menuRowTotals.Caption;
            this.ShowRowTotals(Caption.StartsWith("Show"));
        }

        private void pivotGridControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // Captions are refreshed from the grid's current options every time the menu
                // opens, and the click handlers depend on that. The same four items are added to
                // each menu.
                PivotGridOptionsView opView = pivotGridControl1.OptionsView;
                
                //columns
                if (opView.ShowColumnGrandTotals)
                    menuColumnGrandTotals.Caption = "Hide Column Grand Totals";
                else
                    menuColumnGrandTotals.Caption = "Show Column Grand Totals";
                e.Menu.Items.Add(menuColumnGrandTotals);

                if (opView.ShowColumnTotals)
                    menuColumnTotals.Caption = "Hide Column Totals";
                else
                    menuColumnTotals.Caption = "Show Column Totals";
                e.Menu.Items.Add(menuColumnTotals);

            
                //Rows
                if (opView.ShowRowGrandTotals)
                    menuRowGrandTotals.Caption = "Hide Row Grand Totals";
                else
                    menuRowGrandTotals.Caption = "Show Row Grand Totals";
                e.Menu.Items.Add(menuRowGrandTotals);

                if (opView.ShowRowTotals)
                    menuRowTotals.Caption = "Hide Row Totals";
                else
                    menuRowTotals.Caption = "Show Row Totals";
                e.Menu.Items.Add(menuRowTotals);
            }
            catch
            {
            }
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

        private void pivotGridControl1_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            string fName = e.DataField.FieldName;

            // Only fields set to a Custom summary reach the calculation, and only the margin
            // percent is computed; other custom fields get no value here.
            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                if (e.DataField == fieldMarginPerc)
                {
                    string extName = fieldExtPrice.FieldName;
                    string marName = fieldMargin.FieldName;

                    //Total Calc
                    decimal extTotal = 0;
                    decimal marTotal = 0;

                    decimal perTot = 0;
                    decimal percOut = 0;


                    // The source rows behind the current cell, whose totals are summed below.
                    IList ds = e.CreateDrillDownDataSource();
                    Hashtable ht = new Hashtable();

                    for (int i = 0; i < ds.Count; i++)
                    {
                        PivotDrillDownDataRow rr = ds[i] as PivotDrillDownDataRow;

                        object extVal = rr[extName];
                        object marVal = rr[marName];

                        decimal localExtVal = cConvert.ToDecimal(extVal);
                        decimal localMarVal = cConvert.ToDecimal(marVal);

                        // Sums are divided rather than per-row percents averaged. Rows with
                        // ExtPrice 100, Margin 40 and ExtPrice 300, Margin 60 give 100/400 = 0.25,
                        // shown as 25% by the field's format, where averaging 40% and 20% would
                        // give 30%.
                        extTotal = extTotal + localExtVal;
                        marTotal = marTotal + localMarVal;

                        perTot++;
                    }

                    if (perTot > 0)
                    {
                        try
                        {
                            // A zero sales total leaves the result at 0 instead of dividing, as
                            // does a cell with no rows.
                            if (extTotal != 0)
                                percOut = marTotal / extTotal;
                        }
                        catch
                        {
                        }
                    }

                    //Value
                    e.CustomValue = percOut;
                }
            }
        }
    }
}
