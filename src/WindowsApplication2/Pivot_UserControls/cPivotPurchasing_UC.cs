/*
 * Shows purchase-order and receiving data in a pivot grid, and lets the user lay it out, print it
 * and export it. LoadData picks the PO headers and receiving headers that match a date range. The
 * range applies to order, cancel or receive date, chosen with three check boxes that share a radio
 * group. ProcessData then expands those headers into cPivotDataPurchasing rows in mReportData,
 * which the grid reads through mReportDataBS, so LoadData must run before ProcessData. The layout
 * methods save and restore grid layouts from files or from embedded preset resources and hide cost
 * fields for users without cost rights. Printing and export all go through
 * printableComponentLink1, which renders pivotGridControl1.
 */
#region USINGS

using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPivotGrid;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using DevExpress.XtraPrinting.Preview;
using WindowsApplication2.Settings;
using WindowsApplication2.Prompts;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Printing;
using DevExpress.XtraEditors.Repository;
using WindowsApplication2.Properties;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System.IO;

#endregion

namespace WindowsApplication2.Pivot_UserControls
{
    public partial class cPivotPurchasing_UC : DevExpress.XtraEditors.XtraUserControl
    {
        #region INITIALIZATIONS

        /// <summary>
        /// Persistence manager passed in by the caller; every query in this control reads from it.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// Row list the grid is bound to. ProcessData clears and refills this same instance, so the
        /// binding source never has to switch lists.
        /// </summary>
        ArrayList mReportData;
        ArrayList mReceiptType;
        /// <summary>
        /// Names of the preset layouts that are offered next to saved files in the load-layout
        /// prompt. They are filled by SetupFactoryLayoutList.
        /// </summary>
        ArrayList factoryLayouts;

        /// <summary>
        /// PO headers selected by LoadData and expanded by ProcessData. The list is left empty when
        /// filtering on receive date.
        /// </summary>
        EntityList<POHeader> mPOHeader;
        /// <summary>
        /// Receiving headers selected by LoadData, one query per company location. The list stays
        /// empty for users without the see-other-stores right.
        /// </summary>
        EntityList<ReceivingHeader> mReceiveHeader;

        /// <summary>
        /// Context-menu items built once in the constructor. pivotGridControl1_PopupMenuShowing
        /// adds these same instances to each popup, after setting their captions from the grid's
        /// current options.
        /// </summary>
        DevExpress.Utils.Menu.DXMenuItem menuColumnTotals;
        DevExpress.Utils.Menu.DXMenuItem menuColumnGrandTotals;
        DevExpress.Utils.Menu.DXMenuItem menuRowTotals;
        DevExpress.Utils.Menu.DXMenuItem menuRowGrandTotals;

        /// <summary>
        /// Sub-folder passed to cCompany.LayoutFolderPath and to the save and load layout prompts,
        /// so purchasing layouts are kept apart from other pivots.
        /// </summary>
        String subFolderName = "Purchasing";
        Boolean dataLoaded = false;

        #endregion

        #region LOADING

        /// <summary>
        /// Must be called with the persistence manager that already holds the entities. All later
        /// queries use QueryStrategy.CacheOnly against it.
        /// </summary>
        public cPivotPurchasing_UC(PersistenceManager pPersMgr)
        {
            // InitializeComponent has to run first because it creates mReportDataBS, which
            // ConfigureBindingSources then points at mReportData.
            InitializeComponent();
            mPersMgr = pPersMgr;
            ConfigureBindingSources();

            String path = cCompany.LayoutFolderPath(subFolderName);

            mReceiptType = new ArrayList();
            mReceiptType.Add(0);
            mReceiptType.Add(1);

            exportDialog.InitialDirectory = "C:\\";

            // Must be built before RestoreLayout, which passes factoryLayouts to the load prompt.
            SetupFactoryLayoutList();


            mLayoutName.Text = "Untitled";

            // The start caption does not matter much, because the popup handler resets every
            // caption from the grid's option state each time before the menu is shown.
            menuColumnTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Column Grand Totals");
            menuColumnTotals.Click += new EventHandler(menuColumnTotals_Click);

            menuColumnGrandTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Column Grand Totals");
            menuColumnGrandTotals.Click += new EventHandler(menuColumnGrandTotals_Click);

            menuRowTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Row Totals");
            menuRowTotals.Click += new EventHandler(bMenuItem_Click);

            menuRowGrandTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Row Grand Totals");
            menuRowGrandTotals.Click += new EventHandler(menuItem2_Click);

            // Restores the last date-filter choice from OptionalSettings: 1 checks Cancel Date, 2
            // checks Receive Date, and any other value checks Order Date. The CheckedChanged
            // handlers are already wired by InitializeComponent, so this also writes the same
            // value back and shows labelRefresh until the first LoadData.
            switch (OptionalSettings.Default.BiPurFilterChoice)
            {
                case 1: checkCancelDate.Checked = true;
                    break;
                case 2: checkReceiveDate.Checked = true;
                    break;
                default: checkOrderDate.Checked = true;
                    break;
            }

            cXtraForm.SetupControlMouseMove_Start(this);


        }

        private void cPivotPurchasing_UC_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds the grid's binding source to the empty row list and creates the two header lists
        /// that LoadData fills.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReportData = new ArrayList();
            this.mReportDataBS.DataSource = mReportData;

            mPOHeader = new EntityList<POHeader>();
            mReceiveHeader = new EntityList<ReceivingHeader>();
           }

        /// <summary>
        /// Picks the headers for the period from pStart to pEnd without building any rows;
        /// ProcessData must be called afterwards. PO headers are always limited to the current
        /// user's company code.
        /// </summary>
        public void LoadData(DateTime pStart, DateTime pEnd)
        {
            RdbQuery qPurchaseOrder = new RdbQuery(typeof(POHeader));
            qPurchaseOrder.AddClause(POHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, ((Model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            // Order date is the fallback when Cancel Date is not checked. In receive-date mode
            // neither clause is added, but the PO query result is then discarded below.
            if (checkCancelDate.Checked == true)
            {
                qPurchaseOrder.AddClause(POHeaderDataRow.CancelDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            }
            else if (checkOrderDate.Checked == true)
            {
                qPurchaseOrder.AddClause(POHeaderDataRow.OrderDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            }

            // Users without this right see only POs whose location is in DefaultSettings'
            // FilterLocationIds. The same right also decides below whether any receiving headers
            // are loaded at all.
            if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                qPurchaseOrder.AddClause(POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, DefaultSettings.Default.FilterLocationIds);


            // In receive-date mode there are no PO headers to expand. Rows then come only from
            // mReceiveHeader, so ProcessData produces only receiving rows.
            if (checkReceiveDate.Checked == true)
                mPOHeader.Clear();
            else
            mPOHeader.ReplaceRange(mPersMgr.GetEntities<POHeader>(qPurchaseOrder, QueryStrategy.CacheOnly));

            // Cleared before the per-location loop because the loop appends with AddRange instead
            // of replacing.
            mReceiveHeader.Clear();
            EntityList<CompanyLocation> locations = new EntityList<CompanyLocation>();
            locations.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr));
            // One receiving query is built per company location. Example: with three locations and
            // the right granted, three CacheOnly queries run, and their results are concatenated.
            foreach (CompanyLocation location in locations)
            {
                if (cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                {
                    RdbQuery qReceive = new RdbQuery(typeof(ReceivingHeader));
                    qReceive.AddClause(ReceivingHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, location.LocationId);
                    // Receive-date mode filters on the receipt's own date and spans in the related
                    // PO header. The other modes filter receipts through a subquery on the related
                    // PO header's cancel or order date.
                    if (checkReceiveDate.Checked == true)
                    {
                        qReceive.AddClause(ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
                        qReceive.AddSpan(EntityRelations.POHeader_ReceivingHeader);
                    }
                    else if (checkCancelDate.Checked == true)
                    {
                        RdbSubquery subquery = (RdbSubquery)qReceive.AddSubquery(EntityRelations.POHeader_ReceivingHeader);
                        subquery.AddClause(POHeaderDataRow.CancelDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
                    }
                    else
                    {
                        RdbSubquery subquery = (RdbSubquery)qReceive.AddSubquery(EntityRelations.POHeader_ReceivingHeader);
                        subquery.AddClause(POHeaderDataRow.OrderDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
                    }
                    mReceiveHeader.AddRange(mPersMgr.GetEntities<ReceivingHeader>(qReceive, QueryStrategy.CacheOnly));
                }
            }

            // Captions of the company-defined fields are refreshed on every load, so label changes
            // appear after the next refresh.
            this.SetDescriptionLabels();
            dataLoaded = true;

            // Hides the prompt that the check-box handlers show, because the loaded data now
            // matches the chosen filter.
            this.labelRefresh.Visible = false;
        }

        /// <summary>
        /// Applies the Purchase Order Summary preset from embedded resources; the layout-name label
        /// is left unchanged.
        /// </summary>
        public void LoadDefault()
        {
            MemoryStream stream = LoadFactoryReportStream(WindowsApplication2.Settings.PresetLayouts.Default.PO_PurchaseOrderSummary);
            pivotGridControl1.RestoreLayoutFromStream(stream);
        }

        #endregion

        #region PROCESSING

        /// <summary>
        /// Rebuilds every grid row from the headers chosen by the last LoadData. Rows come from
        /// three sources: receipt details and PO details reached through each PO, receipt details
        /// of each receiving header, and a freight row for each receiving header whose TotalFreight
        /// is non-zero.
        /// </summary>
        public void ProcessData()
        {
            DateTime beforeTime = System.DateTime.Now;
            // The list is cleared in place so the binding source keeps the same instance.
            mReportData.Clear();

            Int32 RecordCount = 0;
            // Each PO is handled in its own try block. An exception from one PO drops the rest of
            // that PO's rows, but the loop continues with the next PO.
            foreach (POHeader po in mPOHeader)
            {
                RecordCount++;
                try
                {
                    EntityList<ReceivingHeader> availableRecs = new EntityList<ReceivingHeader>();
                    RdbQuery qReceiveHeader = new RdbQuery(typeof(ReceivingHeader));
                    // Receipts are matched to the PO by the PO location and number stored on the
                    // receiving header, not by the receipt's own location.
                    qReceiveHeader.AddClause(ReceivingHeaderDataRow.POLocationIdEntityColumn, EntityQueryOp.EQ, po.LocationId);
                    qReceiveHeader.AddClause(ReceivingHeaderDataRow.PONumEntityColumn, EntityQueryOp.EQ, po.PONum);
                    availableRecs.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(qReceiveHeader, QueryStrategy.CacheOnly));
                    foreach (ReceivingHeader header in availableRecs)
                    {
                        // Reversed receipts add no rows. A null IsReversed is treated as not
                        // reversed, because only true is skipped.
                        if (header.IsReversed != true)
                        {
                            EntityList<ReceivingDetail> culledDetail = new EntityList<ReceivingDetail>();
                            culledDetail.ReplaceRange(cPersistenceHelper.GetReceivingDetail_ReceiveNum(mPersMgr, header.LocationId, header.ReceivingNum));

                            foreach (ReceivingDetail rd in culledDetail)
                            {
                                // Built from the detail alone. Receipts from mReceiveHeader below
                                // use the constructor that also takes the header.
                                cPivotDataPurchasing data = new cPivotDataPurchasing(rd);
                                mReportData.Add(data);
                            }
                        }                       
                    }

                    // PO detail rows are added after the receipt rows of the same PO, so every PO
                    // line appears even if nothing was received.
                    EntityList<PODetail> poDetail = new EntityList<PODetail>();

                    RdbQuery qPODetail = new RdbQuery(typeof(PODetail));
                    qPODetail.AddClause(PODetailDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, po.LocationId);
                    qPODetail.AddClause(PODetailDataRow.PONumEntityColumn, EntityQueryOp.EQ, po.PONum);
                    poDetail.ReplaceRange(mPersMgr.GetEntities<PODetail>(qPODetail, QueryStrategy.CacheOnly));
                    foreach (PODetail pod in poDetail)
                    {
                        cPivotDataPurchasing data = new cPivotDataPurchasing(pod);
                        mReportData.Add(data);
                    }
                }
                catch
                {
                }
            }
            // Receipt details and the freight row have separate try blocks, so a failure while
            // reading the details does not stop the freight row from being added.
            foreach (ReceivingHeader rh in mReceiveHeader)
            {
                RecordCount++;
                try
                {
                    EntityList<ReceivingDetail> culledDetail = new EntityList<ReceivingDetail>();
                    culledDetail.ReplaceRange(cPersistenceHelper.GetReceivingDetail_ReceiveNum(mPersMgr, rh.LocationId, rh.ReceivingNum));

                    foreach (ReceivingDetail rd in culledDetail)
                    {
                        cPivotDataPurchasing data = new cPivotDataPurchasing(rd, rh);
                        mReportData.Add(data);
                    }
                }
                catch
                {
                }
                try
                {
                    // Written as greater-or-less than zero so that both positive and negative
                    // freight add a row. Exactly zero adds none.
                    if (rh.TotalFreight > 0 || rh.TotalFreight < 0)
                    {
                        cPivotDataPurchasing data = new cPivotDataPurchasing(rh);
                        mReportData.Add(data);
                    }
                }
                catch
                { }
            }
            
            
            // Reassigning the sources and calling RefreshData makes the grid re-read mReportData
            // after it was filled in place.
            mReportDataBS.DataSource = mReportData;
            pivotGridControl1.DataSource = mReportDataBS;


            this.pivotGridControl1.RefreshData();

            // Toggling the option off and back on leaves filter headers shown, while making the
            // grid apply the setting again after the data change.
            this.pivotGridControl1.OptionsView.ShowFilterHeaders = false;
            this.pivotGridControl1.OptionsView.ShowFilterHeaders = true;
            this.pivotGridControl1.Invalidate(false);
            // Timing is traced on every run. RecordCount counts headers, not rows: each PO header
            // and each receiving header adds one.
            TimeSpan span = System.DateTime.Now.Subtract(beforeTime);
            TraceFns.WriteLineIf(true, "Purchasing BI Process Data Time: " + cConvert.ToTimeDuration(span));
            TraceFns.WriteLineIf(true, "Purchasing BI Process Data Entity Count: " + RecordCount.ToString());
            double totalms = span.TotalMilliseconds;
            // Floating-point division, so with zero headers this gives a non-number instead of
            // throwing. Example: 2000 ms over 400 headers traces 5 milliseconds.
            double avgms = totalms / RecordCount;
            TraceFns.WriteLineIf(true, "Purchasing BI Process Data Avg Record Time: " + avgms.ToString() + " milliseconds");
        }




        #endregion

        #region LAYOUT

        /// <summary>
        /// Writes the current grid layout to the path that the save prompt returns. An empty
        /// FullPath means the prompt was cancelled, and then nothing is written and the label keeps
        /// its old name.
        /// </summary>
        public void SaveLayout()
        {
            cPivotSaveResult result = xReportPivotSaveLayout.ShowFormAdv(subFolderName);
            if (result.FullPath != "")
            {
                mLayoutName.Text = result.FileName;

                string LayoutPath = result.FullPath;
                this.pivotGridControl1.SaveLayoutToXml(LayoutPath);
            }
        }

        /// <summary>
        /// Shows the load prompt with the saved files and the preset names. An empty FileName means
        /// cancelled, and then the grid is left as it is.
        /// </summary>
        public void RestoreLayout()
        {
            cPivotSaveResult result = xReportPivotLoadLayout.ShowFormAdv(subFolderName, factoryLayouts);
            
            if (result.FileName != "")
            {
                // All fields are hidden first, so fields that the restored layout does not mention
                // do not stay visible from the previous layout.
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    field.Visible = false;
                }

                mLayoutName.Text = result.FileName;

                // Names starting with the preset tag character come from embedded resources
                // through LoadFactoryReportStream. Other names are read from the XML file at
                // FullPath.
                if (result.FileName.StartsWith(PresetLayouts.Default.TagChar))
                {
                    MemoryStream stream = LoadFactoryReportStream(result.FileName);
                    pivotGridControl1.RestoreLayoutFromStream(stream);
                }
                else
                {
                    string LayoutPath = result.FullPath;
                    this.pivotGridControl1.RestoreLayoutFromXml(LayoutPath);
                }

                // After any restore, every visible field whose name contains "Cost" is shown only
                // if the user can see item cost. This includes ExtMarkupCost and
                // ReceiveDueExtCost. Hidden fields stay hidden in either case.
                foreach (PivotGridField field in pivotGridControl1.Fields)
                {
                    if (field.Visible == true)
                    {
                        if (field.FieldName.Contains("Cost"))
                            field.Visible = cEmployee.SeeItemCost;
                    }
                }
            }
        }

        /// <summary>
        /// Hides every field and resets the label; filters and the data are kept.
        /// </summary>
        public void ClearLayout()
        {
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                    field.Visible = false;
            }
            mLayoutName.Text = "Untitled";

        }

        /// <summary>
        /// Each field's filter values are cleared in its own try block, so an exception on one
        /// field still lets the remaining fields be cleared.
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
        /// Switches row totals between Tree and Far. Any value other than Tree becomes Tree.
        /// </summary>
        public void ToggleRowTreeLocation()
        {
            if (pivotGridControl1.OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree)
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
            else
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Tree;
        }

        /// <summary>
        /// Maps a preset layout name to the embedded resource with the same meaning, wrapped in a
        /// new MemoryStream. Returns null when the name matches none of the fourteen presets.
        /// </summary>
        private MemoryStream LoadFactoryReportStream(String pReport)
        {
            MemoryStream returnStream = null;

            if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_PurchaseOrderSummary)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_PurchaseOrderSummary);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_PurchaseOrderDetail)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_PurchaseOrderDetail);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_ReceivingSummary)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_ReceivingSummary);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_ReceivingDetail)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_ReceivingDetail);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_CostPriceDetail)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_CostPriceDetail);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_ReceivingByItem)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_ReceivingByItem);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_ReceivingJournal)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_ReceivingJournal);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_VendorItem)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_VendorItem);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_OnOrdSumByCatg)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_OnOrdSumByCatg);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_OnOrdSumByDept)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_OnOrdSumByDept);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_OnOrdSumByPoDate)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_OnOrdSumByPoDate);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_OnOrdSumByStyle)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_OnOrdSumByStyle);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_OnOrdSumByVendor)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_OnOrdSumByVendor);
            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.PO_ReceivingQtyByDepartment)
                returnStream = new MemoryStream(WindowsApplication2.Properties.Resources.PO_ReceivingQtyByDepartment);

            return returnStream;
        }

        #endregion

        #region OPTIONS

        /// <summary>
        /// Before opening the field list, every field whose name contains "Cost" is hidden from it
        /// unless the user may see item cost. This matches the visibility rule in RestoreLayout.
        /// </summary>
        public void ShowFieldList()
        {
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                if (field.FieldName.Contains("Cost"))
                    field.Options.ShowInCustomizationForm = cEmployee.SeeItemCost;
            }
            // Places the customization form at the screen origin with a size of 500 by 500 each
            // time it opens.
            pivotGridControl1.CustomizationFormBounds = new Rectangle(0, 0, 500, 500);
            pivotGridControl1.FieldsCustomization();
        }

        /// <summary>
        /// Toggles the prefilter editor, so calling this twice closes it again.
        /// </summary>
        public void ShowFilterEditor()
        {
          pivotGridControl1.Prefilter.ChangePrefilterVisible();
        }

        #endregion

        #region PRINTING

        /// <summary>
        /// The header and footer are rebuilt with the current layout name before CreateDocument, so
        /// the document that is shown reflects renames made since the last print.
        /// </summary>
        public void PrintPreview()
        {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        /// <summary>
        /// Same document build as PrintPreview, but goes straight to the print dialog.
        /// </summary>
        public void Print()
        {

                printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
                printableComponentLink1.CreateDocument();
                printableComponentLink1.PrintDlg();
        }


        #endregion

        #region EXPORT

        /// <summary>
        /// Row-field merging and print appearance are turned off so each CSV line carries its own
        /// row values. These options stay off for later prints and exports until ExportRun sets
        /// them again.
        /// </summary>
        public void ExportCsv()
        {
            try
            {
                this.pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                this.pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;
                exportDialog.Filter = "CSV Files|*.csv";
                DialogResult result = exportDialog.ShowDialog();
                // Cancelling the dialog writes nothing. Any exception during export shows only a
                // generic message.
                if (result == DialogResult.OK)
                {
                    String filename = exportDialog.FileName;
                    this.pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToCsv(filename);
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
                exportDialog.Filter = "Excel files (*.xlsx)|*.xlsx|XLS Files|*.xls";
                DialogResult result = exportDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    String filename = exportDialog.FileName;

                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    // The extension chosen decides the format, ignoring case. Any name that does
                    // not end in .xlsx is written as XLS.
                    if (filename.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                        printableComponentLink1.PrintingSystem.ExportToXlsx(filename);
                    else
                        printableComponentLink1.PrintingSystem.ExportToXls(filename);
                }
            }
            catch (Exception ex)
            {
                String exp = ex.Message;
                XtraMessageBox.Show(exp);
            }
        }

        public void ExportPDF()
        {
            try
            {

                exportDialog.Filter = "PDF Files|*.pdf";
                DialogResult result = exportDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    String filename = exportDialog.FileName;

                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToPdf(filename);

                }

            }
            catch (Exception ex)
            {
                String exp = ex.Message;
                XtraMessageBox.Show(exp);
            }
        }

        /// <summary>
        /// Takes the folder, name, file type and print options from the export prompt, and writes
        /// only if the user continues. The print options chosen stay on the grid afterwards.
        /// </summary>
        public void ExportRun()
        {
            try
            {          
                cExportOptions data = xExportPrompt.ShowForm(this.mLayoutName.Text);
            
                if (data.isContinue == true)
                {
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = data.UsePrintAppearance;
                    pivotGridControl1.OptionsPrint.MergeRowFieldValues = data.MergeRowFieldValues;

                    // The path is built by plain concatenation. Example: folder C:\Out, name
                    // Summary and type .pdf give C:\Out\Summary.pdf.
                    String filename = data.FolderPath + "\\" + data.FileName + data.FileType;
                
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
                    printableComponentLink1.CreateDocument();

                    // File types are compared exactly, so a type such as ".XLS" matches no branch
                    // and no file is written.
                    if (data.FileType == ".xls")
                        printableComponentLink1.PrintingSystem.ExportToXls(filename);
                    else if (data.FileType == ".xlsx")
                        printableComponentLink1.PrintingSystem.ExportToXlsx(filename);
                    else if (data.FileType == ".pdf")
                        printableComponentLink1.PrintingSystem.ExportToPdf(filename);


                    if (data.FileType == ".csv")
                        printableComponentLink1.PrintingSystem.ExportToCsv(filename);

                }
            }
            catch (Exception ex)
            {
                String exp = ex.Message;
                XtraMessageBox.Show(exp);
            }
        }



        #endregion

        #region HELPERS

        /// <summary>
        /// The order added here is the order in which the names are handed to the load prompt.
        /// Every name must also be handled in LoadFactoryReportStream, or choosing it restores from
        /// a null stream.
        /// </summary>
        private void SetupFactoryLayoutList()
        {
            factoryLayouts = new System.Collections.ArrayList();

            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_OnOrdSumByCatg);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_OnOrdSumByDept);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_OnOrdSumByPoDate);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_OnOrdSumByStyle);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_OnOrdSumByVendor);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_ReceivingQtyByDepartment);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_CostPriceDetail);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_PurchaseOrderSummary);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_PurchaseOrderDetail);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_ReceivingByItem);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_ReceivingJournal);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_ReceivingSummary);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_ReceivingDetail);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.PO_VendorItem);
        }


        /// <summary>
        /// Copies the company's labels for the description, attribute and UDF fields into their
        /// captions. Attribute2 and Brand keep their designer captions.
        /// </summary>
        public void SetDescriptionLabels()
        {
            fieldDescription2.Caption = cCompany.Description2Label;
            fieldDescription3.Caption = cCompany.Description3Label;
            fieldDescription4.Caption = cCompany.Description4Label;
            fieldAttribute.Caption = cCompany.AttributeLabel;
            fieldUDF1.Caption = cCompany.UDF1Label;
            fieldUDF2.Caption = cCompany.UDF2Label;
            fieldUDF3.Caption = cCompany.UDF3Label;
            fieldUDF4.Caption = cCompany.UDF4Label;
            fieldUDF5.Caption = cCompany.UDF5Label;

        }

        /// <summary>
        /// Toggles row totals and sets the caption to the opposite action. The same pattern is used
        /// by the three handlers that follow.
        /// </summary>
        private void bMenuItem_Click(Object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowRowTotals == true)
            {
                pivotGridControl1.OptionsView.ShowRowTotals = false;
                menuRowTotals.Caption = "Show Row Totals";
            }
            else
            {
                pivotGridControl1.OptionsView.ShowRowTotals = true;
                menuRowTotals.Caption = "Hide Row Totals";
            }
        }

        private void menuItem2_Click(Object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowRowGrandTotals == true)
            {
                pivotGridControl1.OptionsView.ShowRowGrandTotals = false;
                menuRowGrandTotals.Caption = "Show Row Grand Totals";
            }
            else
            {
                pivotGridControl1.OptionsView.ShowRowGrandTotals = true;
                menuRowGrandTotals.Caption = "Hide Row Grand Totals";
            }
        }

        private void menuColumnTotals_Click(Object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowColumnTotals == true)
            {
                pivotGridControl1.OptionsView.ShowColumnTotals = false;
                menuColumnTotals.Caption = "Show Column Totals";
            }
            else
            {
                pivotGridControl1.OptionsView.ShowColumnTotals = true;
                menuColumnTotals.Caption = "Hide Column Totals";
            }
        }

        private void menuColumnGrandTotals_Click(Object sender, EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowColumnGrandTotals == true)
            {
                pivotGridControl1.OptionsView.ShowColumnGrandTotals = false;
                menuColumnGrandTotals.Caption = "Show Column Grand Totals";
            }
            else
            {
                pivotGridControl1.OptionsView.ShowColumnGrandTotals = true;
                menuColumnGrandTotals.Caption = "Hide Column Grand Totals";
            }
        }

        /// <summary>
        /// Adds the four total toggles to each grid context menu. Their captions are first set from
        /// the grid's current options, so the text matches what a click will do. Any exception only
        /// leaves the menu without the items that were not yet added.
        /// </summary>
        private void pivotGridControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {

            try
            {
                if (pivotGridControl1.OptionsView.ShowColumnTotals == true)
                    menuColumnTotals.Caption = "Hide Column Totals";
                else
                    menuColumnTotals.Caption = "Show Column Totals";
                e.Menu.Items.Add(menuColumnTotals);

                if (pivotGridControl1.OptionsView.ShowColumnGrandTotals == true)
                    menuColumnGrandTotals.Caption = "Hide Column Grand Totals";
                else
                    menuColumnGrandTotals.Caption = "Show Column Grand Totals";
                e.Menu.Items.Add(menuColumnGrandTotals);

                if (pivotGridControl1.OptionsView.ShowRowTotals == true)
                    menuRowTotals.Caption = "Hide Row Totals";
                else
                    menuRowTotals.Caption = "Show Row Totals";
                e.Menu.Items.Add(menuRowTotals);

                if (pivotGridControl1.OptionsView.ShowRowGrandTotals == true)
                    menuRowGrandTotals.Caption = "Hide Row Grand Totals";
                else
                    menuRowGrandTotals.Caption = "Show Row Grand Totals";
                e.Menu.Items.Add(menuRowGrandTotals);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Each filter check box saves its choice (0 order, 1 cancel, 2 receive) and shows the
        /// refresh prompt. The data is not reloaded here; the new filter takes effect at the next
        /// LoadData.
        /// </summary>
        private void checkOrderDate_CheckedChanged(object sender, EventArgs e)
        {
            WindowsApplication2.Settings.OptionalSettings.Default.BiPurFilterChoice = 0;
            this.labelRefresh.Visible = true;
        }
        private void checkCancelDate_CheckedChanged(object sender, EventArgs e)
        {
            WindowsApplication2.Settings.OptionalSettings.Default.BiPurFilterChoice = 1;
            this.labelRefresh.Visible = true;
        }
        private void checkReceiveDate_CheckedChanged(object sender, EventArgs e)
        {
            WindowsApplication2.Settings.OptionalSettings.Default.BiPurFilterChoice = 2;
            this.labelRefresh.Visible = true;
        }

        #endregion
    }
}
