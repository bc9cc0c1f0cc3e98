/*
 * Shows received goods in a DevExpress pivot grid and loads the data off the UI thread. LoadData
 * starts a BackgroundWorker: its DoWork reads the ReceivingHeader rows of the date range through
 * asyncPersMgr, skips reversed headers, reads each remaining header's details, and builds one
 * cPivotDataPurchasing row per live detail plus one freight row. RunWorkerCompleted then binds
 * that list through mReportDataBS. The worker writes aCount and aCountTotal while it runs, and
 * pCount and pTotal read them for progress. Layout commands keep cost fields hidden from users
 * without cEmployee.SeeItemCost, and every print or export rebuilds printableComponentLink1's
 * document from the grid first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Pivot_UserControls;
using WindowsApplication2.Prompts;
using WindowsApplication2.Settings;

namespace WindowsApplication2.BiForms
{
    /// <summary>
    /// The received view of the BI tabs: a pivot over what came in on the receivings of the chosen
    /// dates (one row per received line, and one per receiving's freight), with the same layout,
    /// print and export commands as the other BI views.
    /// </summary>
    public class cRcvdViewBiV2 : XtraUserControl
    {
        /// <summary>
        /// Its own PersistenceManager built from the host's; each LoadData overload that takes a
        /// manager replaces it.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Used only by DataLoader_DoWork, which runs on the worker thread, so the background
        /// queries never go through mPersMgr.
        /// </summary>
        private PersistenceManager asyncPersMgr;
        /// <summary>
        /// Starts empty, so GetProcessedPercString reports 0 before the first load ends; the
        /// worker's list replaces it whole.
        /// </summary>
        private List<cPivotDataPurchasing> mReportData = new List<cPivotDataPurchasing>();
        private ArrayList factoryLayouts = new ArrayList();
        /// <summary>
        /// Both layout prompts get this folder, so the layouts saved here are the ones offered
        /// again on restore.
        /// </summary>
        private string subFolderName = "ReceivedV2";
        /// <summary>
        /// Written by the worker thread and read by pCount. It counts every header the loop visits,
        /// reversed ones included, so it reaches aCountTotal when the loop ends.
        /// </summary>
        private long aCount;
        private long aCountTotal;

        /// <summary>Set by the host; inactive items are not told apart in received lines.</summary>
        public bool showInactive = false;

        private PivotGridControl pivotGridControl1;
        private BindingSource mReportDataBS;
        private LabelControl mLayoutName;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private SaveFileDialog exportDialog;
        private IContainer components;

        public cRcvdViewBiV2(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = new PersistenceManager(pPersMgr);
            asyncPersMgr = new PersistenceManager(pPersMgr);
        }

        #region load

        /// <summary>
        /// Returns at once; the rows show up later in DataLoader_RunWorkerCompleted. Each call
        /// makes a new worker, so when two loads overlap, both run and the one that finishes last
        /// decides what is shown.
        /// </summary>
        public void LoadData(DateTime start, DateTime end)
        {
            var dl = new BackgroundWorker();
            dl.DoWork += DataLoader_DoWork;
            dl.RunWorkerCompleted += DataLoader_RunWorkerCompleted;
            dl.RunWorkerAsync(new cDateFilter(start, end));
        }

        public void LoadData(PersistenceManager pPersMgr, DateTime start, DateTime end)
        {
            // Both managers are replaced before the worker starts, so the new load queries through
            // the new manager.
            mPersMgr = new PersistenceManager(pPersMgr);
            asyncPersMgr = new PersistenceManager(pPersMgr);
            this.LoadData(start, end);
            // This runs right after the worker starts, so the grid is rebound and refreshed with
            // the old rows; the new rows come only when the worker completes.
            this.pivotGridControl1.DataSource = mReportDataBS;
            this.pivotGridControl1.Refresh();
        }

        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime start, DateTime end)
        {
            this.LoadData(pPersMgr, start, end);
        }

        /// <summary>The receivings of the range that were not reversed, their lines and their freight.</summary>
        void DataLoader_DoWork(object sender, DoWorkEventArgs e)
        {
            cDateFilter dates = (cDateFilter)e.Argument;
            var rows = new List<cPivotDataPurchasing>();
            RdbQuery query = new RdbQuery(typeof(ReceivingHeader));
            // The receive date has to lie between the filter's start and end dates, both included.
            query.AddClause(ReceivingHeader.ReceiveDateTimeEntityColumn, EntityQueryOp.Between, dates.dateStart, dates.dateEnd);
            EntityList<ReceivingHeader> headers = new EntityList<ReceivingHeader>();
            headers.ReplaceRange(asyncPersMgr.GetEntities<ReceivingHeader>(query));
            // Reset here, on the worker thread, so a reload's progress starts from zero rather
            // than going on from the last run.
            aCount = 0;
            aCountTotal = headers.Count;
            foreach (ReceivingHeader header in headers)
            {
                aCount++;
                // A reversed header adds no rows at all, neither its lines nor its freight, but it
                // is still counted.
                if (header.IsReversed) continue;
                RdbQuery detailQuery = new RdbQuery(typeof(ReceivingDetail));
                // Details are matched on LocationId and ReceivingNum together, the same two values
                // the header carries.
                detailQuery.AddClause(ReceivingDetail.LocationIdEntityColumn, EntityQueryOp.EQ, header.LocationId);
                detailQuery.AddClause(ReceivingDetail.ReceivingNumEntityColumn, EntityQueryOp.EQ, header.ReceivingNum);
                foreach (ReceivingDetail detail in asyncPersMgr.GetEntities<ReceivingDetail>(detailQuery))
                    if (!detail.IsReversed) rows.Add(new cPivotDataPurchasing(detail, header));
                // A receiving with TotalFreight 12.50 and three live lines gives four rows; with
                // freight 0 it gives three.
                if (cConvert.ToDecimal(header.TotalFreight) != 0) rows.Add(new cPivotDataPurchasing(header));
            }
            e.Result = rows;
        }

        void DataLoader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the error is logged and the grid keeps showing whatever it had before.
            if (e.Error != null) { cDebug.log_ExMessage(e.Error, "Received V2 BI"); return; }
            mReportData = (List<cPivotDataPurchasing>)e.Result;
            mReportDataBS.DataSource = mReportData;
            pivotGridControl1.DataSource = mReportDataBS;
            pivotGridControl1.RefreshData();
        }

        /// <summary>
        /// Reports the number of loaded rows, not a percentage, e.g. "Loaded Record Count: 42".
        /// </summary>
        public string GetProcessedPercString()
        {
            return string.Format("Loaded Record Count: {0}", mReportData.Count);
        }

        public long pCount() { return aCount; }
        public long pTotal() { return aCountTotal; }

        #endregion

        #region layout

        /// <summary>The received view has no field defaults of its own.</summary>
        public void LoadDefault()
        {
        }

        /// <summary>The layout the view opens with while none is picked: received quantity and cost by vendor and receiving date.</summary>
        public void SetDefaultLayout()
        {
            // ClearLayout hides every field first, so only the fields named below show; it also
            // sets the label, which is then overwritten.
            ClearLayout();
            Show("Vendor", PivotArea.RowArea, 0);
            Show("ReceiveDate", PivotArea.ColumnArea, 0);
            Show("QtyFullfiled", PivotArea.DataArea, 0);
            // Index 1 puts extended cost after the quantity in the data area; users without cost
            // rights get only the quantity.
            if (cEmployee.SeeItemCost) Show("ReceiveExtCost", PivotArea.DataArea, 1);
            mLayoutName.Text = "Default";
        }

        /// <summary>
        /// Matches on FieldName and shows every field with that name. A name that matches no field
        /// is silently passed over.
        /// </summary>
        void Show(string fieldName, PivotArea area, int index)
        {
            foreach (PivotGridField field in pivotGridControl1.Fields)
                if (field.FieldName == fieldName) cPivotLayoutHelper.ShowField(field, area, index);
        }

        public void SaveLayout()
        {
            cPivotSaveResult saveResult = xReportPivotSaveLayout.ShowFormAdv(subFolderName);
            // An empty FullPath means the save prompt was cancelled, and then neither the label
            // nor any file changes.
            if (saveResult.FullPath != "")
            {
                this.mLayoutName.Text = saveResult.FileName;
                pivotGridControl1.SaveLayoutToXml(saveResult.FullPath);
            }
        }

        public void RestoreLayout()
        {
            cPivotSaveResult loadResult = xReportPivotLoadLayout.ShowFormAdv(subFolderName, factoryLayouts);
            // An empty FileName means the load prompt was cancelled, and the current layout stays
            // as it is.
            if (loadResult.FileName == "") return;
            // Fields are hidden and filters cleared before the restore, so no field or filter from
            // the earlier layout stays on if the saved file does not set it.
            foreach (PivotGridField field in pivotGridControl1.Fields) field.Visible = false;
            ClearFieldFilters();
            this.mLayoutName.Text = loadResult.FileName;
            pivotGridControl1.RestoreLayoutFromXml(loadResult.FullPath);
            // Cost fields stay hidden from users who may not see item cost.
            foreach (PivotGridField field in pivotGridControl1.Fields)
                if (field.Visible && field.FieldName.Contains("Cost")) field.Visible = cEmployee.SeeItemCost;
        }

        public void SetLayoutName(string pName)
        {
            this.mLayoutName.Text = TempSettings.Default.PivotLayoutName;
        }

        public void ClearLayout()
        {
            // Only visibility is reset; field filters stay in place until ClearFieldFilters is
            // called.
            foreach (PivotGridField field in pivotGridControl1.Fields) field.Visible = false;
            this.mLayoutName.Text = "Untitled";
        }

        public void ClearFieldFilters()
        {
            foreach (PivotGridField field in pivotGridControl1.Fields) field.FilterValues.Clear();
        }

        public void ShowFieldList()
        {
            // Cost fields stay out of the field list for users without cost rights, so they cannot
            // be dragged into the grid from there.
            foreach (PivotGridField field in pivotGridControl1.Fields)
                if (field.FieldName.Contains("Cost")) field.Options.ShowInCustomizationForm = cEmployee.SeeItemCost;
            pivotGridControl1.CustomizationFormBounds = new Rectangle(100, 100, 500, 500);
            pivotGridControl1.FieldsCustomization();
        }

        public void ShowFilterEditor()
        {
            pivotGridControl1.Prefilter.ChangePrefilterVisible();
        }

        public void ToggleRowTreeLocation()
        {
            // Flips between the two locations: from Tree it goes to Far, and from anything else to
            // Tree.
            if (pivotGridControl1.OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree)
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
            else
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Tree;
        }

        #endregion

        #region print and export

        public void PrintPreview()
        {
            // The header and footer are rebuilt with the current layout name, so a renamed layout
            // prints under its new name.
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
            pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        /// <summary>
        /// Unlike PrintPreview, this does not set UsePrintAppearance, so it prints with whatever
        /// value the last preview or export left, e.g. false after ExportCsv.
        /// </summary>
        public void Print()
        {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
            printableComponentLink1.CreateDocument();
            printableComponentLink1.PrintDlg();
        }

        /// <summary>
        /// Shared by the three single-format exports. If the dialog is cancelled, nothing is built
        /// or written; any failure shows its message in a box and goes no further.
        /// </summary>
        void Export(string filter, Action<string> write)
        {
            try
            {
                exportDialog.Filter = filter;
                if (exportDialog.ShowDialog() != DialogResult.OK) return;
                printableComponentLink1.CreateDocument();
                write(exportDialog.FileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// CSV turns the print appearance off first. Excel and PDF keep whatever value was set
        /// last.
        /// </summary>
        public void ExportCsv() { pivotGridControl1.OptionsPrint.UsePrintAppearance = false; Export("CSV Files|*.csv", f => printableComponentLink1.PrintingSystem.ExportToCsv(f)); }
        public void ExportExcel() { Export("Excel Files|*.xlsx", f => printableComponentLink1.PrintingSystem.ExportToXlsx(f)); }
        public void ExportPDF() { Export("PDF Files|*.pdf", f => printableComponentLink1.PrintingSystem.ExportToPdf(f)); }

        /// <summary>Exports in the format, folder and name the export prompt asks for.</summary>
        public void ExportRun()
        {
            try
            {
                // The prompt supplies format, folder, name and the two print options; if it is not
                // continued, nothing changes.
                cExportOptions exInfo = xExportPrompt.ShowForm(mLayoutName.Text);
                if (!exInfo.isContinue) return;
                pivotGridControl1.OptionsPrint.UsePrintAppearance = exInfo.UsePrintAppearance;
                pivotGridControl1.OptionsPrint.MergeRowFieldValues = exInfo.MergeRowFieldValues;
                // FileType carries its dot: folder "Reports", name "Rcvd", type ".xlsx" gives
                // "Reports\Rcvd.xlsx".
                string fullPath = System.IO.Path.Combine(exInfo.FolderPath, exInfo.FileName + exInfo.FileType);
                printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
                printableComponentLink1.CreateDocument();
                // A FileType other than these four still builds the document, but no file is
                // written.
                if (exInfo.FileType == ".xls") printableComponentLink1.PrintingSystem.ExportToXls(fullPath);
                else if (exInfo.FileType == ".xlsx") printableComponentLink1.PrintingSystem.ExportToXlsx(fullPath);
                else if (exInfo.FileType == ".pdf") printableComponentLink1.PrintingSystem.ExportToPdf(fullPath);
                else if (exInfo.FileType == ".csv") printableComponentLink1.PrintingSystem.ExportToCsv(fullPath);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which the binding source and the print link were
            // created in.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>The pivot grid with one field for each received-line value, the layout name above it.</summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pivotGridControl1 = new PivotGridControl();
            this.mReportDataBS = new BindingSource(this.components);
            this.mLayoutName = new LabelControl();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.exportDialog = new SaveFileDialog();
            this.mLayoutName.Dock = DockStyle.Top;
            this.mLayoutName.Name = "mLayoutName";
            this.mLayoutName.Text = "Untitled";
            this.pivotGridControl1.Dock = DockStyle.Fill;
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.DataSource = this.mReportDataBS;
            string[] fields = { "ReceiveNumFull", "ReceiveDate", "ReceiveStoreName", "ReceiveWkstName", "PoNumFull", "Vendor", "VendorAbvName",
                "Sku", "SkuDescription", "Description", "Size", "Attribute", "Department", "Category", "Subcategory", "Brand", "StyleDescription",
                "EmployeeUsername", "QtyFullfiled", "ReceiveCost", "ReceiveExtCost", "ReceiveExtPrice" };
            foreach (string name in fields)
            {
                PivotGridField field = new PivotGridField(name, PivotArea.FilterArea) { Name = "field" + name, Caption = name, Visible = false };
                this.pivotGridControl1.Fields.Add(field);
            }
            this.printableComponentLink1.Component = this.pivotGridControl1;
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.mLayoutName);
            this.Name = "cRcvdViewBiV2";
            this.Size = new Size(800, 500);
        }
    }
}
