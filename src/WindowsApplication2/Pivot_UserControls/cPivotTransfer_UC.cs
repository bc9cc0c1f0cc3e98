/*
 * Shows transfer headers and their detail lines in a pivot grid, and lets the user arrange, save,
 * print and export that grid. Data moves in two steps: LoadData fills mTransferHeader from the
 * persistence manager's cache, then ProcessData turns every detail of those headers into one
 * cPivotDataTransfer row in mReportData, which reaches the grid through mReportDataBS. Callers
 * must call LoadData before ProcessData, or the grid shows stale or empty rows. Layouts come from
 * XML files in the "Transfer" subfolder or from four embedded presets. The layout name label also
 * titles every printout and export, all of which render the grid through printableComponentLink1.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using System.IO;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting.Links;
using System.Diagnostics;
using DevExpress.Utils.Menu;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Prompts;
using SplashScreen;

namespace WindowsApplication2.Pivot_UserControls
{
    public partial class cPivotTransfer_UC : XtraUserControl
    {
        /// <summary>
        /// Supplies the cached TransferHeader entities that LoadData queries; it is passed in by
        /// the caller, not created here.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// One cPivotDataTransfer per transfer detail line; this list is the binding source's data,
        /// so clearing or refilling it changes what the grid aggregates.
        /// </summary>
        private ArrayList mReportData;
        private ArrayList mReceiptType;
        /// <summary>
        /// Headers matched by the last LoadData call; ProcessData walks their TransferDetails to
        /// build rows.
        /// </summary>
        private EntityList<TransferHeader> mTransferHeader;

        /// <summary>
        /// Names of the built-in layouts, passed to the load dialog so they are listed next to the
        /// user's saved files.
        /// </summary>
        private ArrayList factoryLayouts;

        /// <summary>
        /// These four menu items are created once and appended to the grid's context menu each time
        /// it opens; their captions track the OptionsView flags they toggle.
        /// </summary>
        DevExpress.Utils.Menu.DXMenuItem menuColumnTotals;
        DevExpress.Utils.Menu.DXMenuItem menuColumnGrandTotals;
        DevExpress.Utils.Menu.DXMenuItem menuRowTotals;
        DevExpress.Utils.Menu.DXMenuItem menuRowGrandTotals;

        /// <summary>
        /// Subfolder name shared by the save and load dialogs, so saved and listed layouts live in
        /// the same place.
        /// </summary>
        string subFolderName = "Transfer";
        
        public cPivotTransfer_UC(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            // Must run first: every field and control used below is created by
            // InitializeComponent.
            InitializeComponent();

            mPersMgr = pPersMgr;

            // Replaces the designer's type-only data source with a live list before any data is
            // loaded.
            ConfigureBindingSources();

            string fileName = cCompany.LayoutFolderPath(subFolderName);

            mReceiptType = new ArrayList();
            mReceiptType.Add(0);
            mReceiptType.Add(1);

            exportDialog.InitialDirectory = @"C:\";
            
            // Has to run before RestoreLayout, which hands factoryLayouts to the load dialog.
            SetupFactoryLayoutList();

            mLayoutName.Text = "Untitled";

            // The caption set here is temporary; pivotGridControl1_PopupMenuShowing resets all
            // four captions from the grid's current state before the menu is shown.
            menuColumnTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Column Grand Totals");
            menuColumnTotals.Click += new EventHandler(menuColumnTotals_Click);
            menuColumnGrandTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Column Grand Totals");
            menuColumnGrandTotals.Click += new EventHandler(menuColumnGrandTotals_Click);

            menuRowTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Row Totals");
            menuRowTotals.Click += new EventHandler(bMenuItem_Click);
            menuRowGrandTotals = new DevExpress.Utils.Menu.DXMenuItem("Hide Row Grand Totals");
            menuRowGrandTotals.Click += new EventHandler(menuItem2_Click);

            
            WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Binds the grid's binding source to an empty row list and creates an empty header list,
        /// so LoadData and ProcessData can run without null checks.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReportData = new ArrayList();
            mReportDataBS.DataSource = mReportData;

            mTransferHeader = new EntityList<TransferHeader>();

        }

        /// <summary>
        /// Finds this company's transfer headers dated between pStart and pEnd and not cancelled,
        /// then refreshes the company-specific captions; it builds no grid rows itself.
        /// </summary>
        public void LoadData(DateTime pStart, DateTime pEnd)
        {
            RdbQuery q = new RdbQuery(typeof(TransferHeader));
            q.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            q.AddClause("TransferDateTime", EntityQueryOp.Between, pStart, pEnd);
            // These two IsCanceled clauses are joined by the Or operator added after them, so a
            // header passes when the flag is false or not set at all.
            q.AddClause(TransferHeaderDataRow.IsCanceledEntityColumn, EntityQueryOp.EQ, false);
            q.AddClause(TransferHeaderDataRow.IsCanceledEntityColumn, EntityQueryOp.EQ, null);
            q.AddOperator(EntityBooleanOp.Or);


            // CacheOnly reads only entities already in the persistence manager's cache, so headers
            // not fetched earlier are left out; ReplaceRange drops the previous result rather than
            // adding to it.
            mTransferHeader.ReplaceRange(mPersMgr.GetEntities<TransferHeader>(q, QueryStrategy.CacheOnly));

            SetDescriptionLabels();

            // Refresh only repaints the control; the new headers reach the grid only after
            // ProcessData rebuilds the rows.
            pivotGridControl1.Refresh();
        }

        /// <summary>
        /// Applies the built-in summary layout; the layout name label is not changed here.
        /// </summary>
        public void LoadDefault()
        {
            MemoryStream memStream = LoadFactoryReportStream(WindowsApplication2.Settings.PresetLayouts.Default.Transfer_Summary);
            pivotGridControl1.RestoreLayoutFromStream(memStream);
        }

        /// <summary>
        /// Turns the loaded headers into flat grid rows, one per detail line: two headers with 3
        /// and 4 details give 7 rows.
        /// </summary>
        public void ProcessData()
        {
            DateTime start = DateTime.Now;

            // Clearing first keeps repeated calls from adding the same details twice.
            mReportData.Clear();

            foreach (TransferHeader th in mTransferHeader)
            {
                foreach (TransferDetail item in th.TransferDetails)
                {
                    cPivotDataTransfer data = new cPivotDataTransfer(item);

                    mReportData.Add(data);

                }

            }

            // The list is assigned again and RefreshData is called so the grid recomputes its
            // totals from the new rows.
            mReportDataBS.DataSource = mReportData;

            pivotGridControl1.DataSource = mReportDataBS;
            pivotGridControl1.RefreshData();

            // Writes how long the rebuild took to the trace output.
            TraceFns.WriteLineIf(true, "Tranfser BI Process Data Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));

        }

        /// <summary>
        /// An empty FullPath from the save dialog means nothing was chosen, so the grid and the
        /// label stay unchanged.
        /// </summary>
        public void SaveLayout()
        {

            cPivotSaveResult saveResult;
            saveResult = xReportPivotSaveLayout.ShowFormAdv(subFolderName);

            if (saveResult.FullPath != "")
            {
                // The label text becomes the title used later by print and export headers.
                mLayoutName.Text = saveResult.FileName;
                string file = saveResult.FullPath;
                pivotGridControl1.SaveLayoutToXml(file);
            }
        }

        /// <summary>
        /// Loads either a built-in layout or a saved XML file, chosen by the selected name's
        /// leading tag character.
        /// </summary>
        public void RestoreLayout()
        {
            cPivotSaveResult loadResult;
            loadResult = xReportPivotLoadLayout.ShowFormAdv(subFolderName, factoryLayouts);

            if (loadResult.FileName != "")
            {
                //clear layout first
                foreach (PivotGridField f in pivotGridControl1.Fields)
                {
                    // Hides every field first so fields the new layout does not mention stay
                    // hidden instead of remaining from the previous layout.
                    f.Visible = false;
                }

                mLayoutName.Text = loadResult.FileName;

                // Names beginning with the preset tag character refer to embedded layouts; any
                // other name is read from disk using the full path.
                if (loadResult.FileName.StartsWith(WindowsApplication2.Settings.PresetLayouts.Default.TagChar))
                {
                    MemoryStream memStream = LoadFactoryReportStream(loadResult.FileName);
                    pivotGridControl1.RestoreLayoutFromStream(memStream);

                }
                else
                {
                    string file = loadResult.FullPath;
                    pivotGridControl1.RestoreLayoutFromXml(file);

                }

            }

        }

        /// <summary>
        /// Hides every field and resets the title, leaving the data and filters in place.
        /// </summary>
        public void ClearLayout()
        {
            foreach (PivotGridField f in pivotGridControl1.Fields)
            {
                f.Visible = false;
            }
            mLayoutName.Text = "Untitled";
        }

        /// <summary>
        /// Empties each field's filter values; an exception on one field is ignored so the
        /// remaining fields are still cleared.
        /// </summary>
        public void ClearFieldFilters()
        {
            foreach (PivotGridField f in pivotGridControl1.Fields)
            {
                try
                {
                    f.FilterValues.Clear();
                }
                catch { }
            }

        }
        /// <summary>
        /// Switches row totals between tree and far placement; any other current value becomes
        /// Tree.
        /// </summary>
        public void ToggleRowTreeLocation()
        {
            if (pivotGridControl1.OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree)
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
            else
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Tree;

        }

        /// <summary>
        /// Maps a preset layout name to its embedded resource bytes; a name matching none of the
        /// four presets returns null.
        /// </summary>
        private MemoryStream LoadFactoryReportStream(string pReport)
        {
            MemoryStream memStream = null;

            if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.Transfer_Summary)
                memStream = new MemoryStream(Properties.Resources.Transfer_Summary);
            else
                if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.Transfer_Detail)
                    memStream = new MemoryStream(Properties.Resources.Transfer_Detail);
                else
                    if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.Transfer_RcvdQtysByDepartment)
                        memStream = new MemoryStream(Properties.Resources.Transfer_RcvdQtysByDepartment);
                    else
                        if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.Transfer_ShippedQtyByDepartment)
                            memStream = new MemoryStream(Properties.Resources.Transfer_ShippedQtyByDepartment);

            return memStream;
        }

        /// <summary>
        /// Opens the field list at the screen origin, 500 by 500 pixels.
        /// </summary>
        public void ShowFieldList()
        {
            pivotGridControl1.CustomizationFormBounds = new Rectangle(0, 0, 500, 500);
            pivotGridControl1.FieldsCustomization();
        }

        /// <summary>
        /// Shows the prefilter editor if it is hidden and hides it if it is shown.
        /// </summary>
        public void ShowFilterEditor()
        {
            pivotGridControl1.Prefilter.ChangePrefilterVisible();
        }

        /// <summary>
        /// The header and footer are rebuilt from the current layout name before CreateDocument, so
        /// the preview title matches the label.
        /// </summary>
        public void PrintPreview()
        {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, mLayoutName.Text);

            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreviewDialog(this.LookAndFeel);

        }

        /// <summary>
        /// Same document build as PrintPreview, followed by the print dialog instead of a preview.
        /// </summary>
        public void Print()
        {
            printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, mLayoutName.Text);

            printableComponentLink1.CreateDocument();
            printableComponentLink1.PrintDlg();
        }

        /// <summary>
        /// Exports the grid as CSV after the user picks a file; any failure shows one generic
        /// message.
        /// </summary>
        public void ExportCsv()
        {
            try
            {
                // These print options stay set on the grid after the export, so later prints and
                // exports also run without print appearance and without merged row values.
                pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;
                this.exportDialog.Filter = "CSV Files|*.csv";
                DialogResult dlgResult = exportDialog.ShowDialog();
                if (dlgResult == System.Windows.Forms.DialogResult.OK)
                {
                    string fileName = this.exportDialog.FileName;
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                    // Unlike the other exports, the header and footer are not rebuilt here, so the
                    // document keeps whatever title it was last given.
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToCsv(fileName);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Unable to save.");
            }
        }

        /// <summary>
        /// The format follows the chosen file name: a name ending in .xlsx, in any letter case,
        /// gives XLSX, and every other name gives XLS.
        /// </summary>
        public void ExportExcel()
        {
            try
            {
                this.exportDialog.Filter = "Excel files (*.xlsx)|*.xlsx|XLS Files|*.xls";
                DialogResult dlgResult = exportDialog.ShowDialog();
                if (dlgResult == System.Windows.Forms.DialogResult.OK)
                {
                    string fileName = this.exportDialog.FileName;
                    XlsExportOptions options = new XlsExportOptions();

                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    if (fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                        printableComponentLink1.PrintingSystem.ExportToXlsx(fileName);
                    else
                        printableComponentLink1.PrintingSystem.ExportToXls(fileName);


                }

            }
            catch (Exception ex)
            {
                string error = ex.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(error);
            }


        }

        /// <summary>
        /// Exports the grid as PDF with the current layout name as its title; errors are shown as
        /// the exception message.
        /// </summary>
        public void ExportPDF()
        {
            try
            {
                this.exportDialog.Filter = "PDF Files|*.pdf";
                DialogResult dlgResult = exportDialog.ShowDialog();

                if (dlgResult == System.Windows.Forms.DialogResult.OK)
                {
                    string fileName = this.exportDialog.FileName;

                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToPdf(fileName);
                }

            }
            catch (Exception ex)
            {
                string error = ex.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(error);
            }
        }

        /// <summary>
        /// Runs an export fully described by the export prompt: format, folder, file name and print
        /// options.
        /// </summary>
        public void ExportRun()
        {
            try
            {
                cExportOptions options = xExportPrompt.ShowForm(mLayoutName.Text);

                if (options.isContinue)
                {
                    // These options, and the CSV header settings below, stay on the grid after the
                    // export ends.
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = options.UsePrintAppearance;
                    pivotGridControl1.OptionsPrint.MergeRowFieldValues = options.MergeRowFieldValues;

                    // Only CSV output drops the data and filter headers and stops repeating
                    // headers on every page.
                    if (options.FileType == ".csv")
                    {
                        pivotGridControl1.OptionsPrint.PrintDataHeaders = DevExpress.Utils.DefaultBoolean.False;
                        pivotGridControl1.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
                        pivotGridControl1.OptionsPrint.PrintHeadersOnEveryPage = false;
                    }

                    // Joins folder, name and type: folder "C:\Reports", name "Summary" and type
                    // ".csv" give "C:\Reports\Summary.csv".
                    string file = options.FolderPath + @"\" + options.FileName + options.FileType;

                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, mLayoutName.Text);
                    printableComponentLink1.CreateDocument();

                    // A file type other than the four handled here still builds the document but
                    // writes no file.
                    if (options.FileType == ".xls")
                        printableComponentLink1.PrintingSystem.ExportToXls(file);
                    else if (options.FileType == ".xlsx")
                        printableComponentLink1.PrintingSystem.ExportToXlsx(file);
                    else if (options.FileType == ".pdf")
                        printableComponentLink1.PrintingSystem.ExportToPdf(file);

                    if (options.FileType == ".csv")
                        printableComponentLink1.PrintingSystem.ExportToCsv(file);
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(error);
            }
        }

        /// <summary>
        /// Lists the four preset layout names offered alongside saved layouts; each needs a
        /// matching branch in LoadFactoryReportStream for loading to find its resource.
        /// </summary>
        void SetupFactoryLayoutList()
        {
            factoryLayouts = new ArrayList();

            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.Transfer_RcvdQtysByDepartment);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.Transfer_ShippedQtyByDepartment);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.Transfer_Summary);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.Transfer_Detail);

        }



        /// <summary>
        /// Takes the captions of the description, attribute and UDF fields from the company's
        /// labels; LoadData calls it on every load.
        /// </summary>
        public void SetDescriptionLabels()
        {
            fieldDescription2.Caption = WindowsApplication2.Helper_Classes.cCompany.Description2Label;
            fieldDescription3.Caption = WindowsApplication2.Helper_Classes.cCompany.Description3Label;
            fieldDescription4.Caption = WindowsApplication2.Helper_Classes.cCompany.Description4Label;

            fieldAttribute.Caption = WindowsApplication2.Helper_Classes.cCompany.AttributeLabel;

            fieldUDF1.Caption = WindowsApplication2.Helper_Classes.cCompany.UDF1Label;
            fieldUDF2.Caption = WindowsApplication2.Helper_Classes.cCompany.UDF2Label;
            fieldUDF3.Caption = WindowsApplication2.Helper_Classes.cCompany.UDF3Label;
            fieldUDF4.Caption = WindowsApplication2.Helper_Classes.cCompany.UDF4Label;
            fieldUDF5.Caption = WindowsApplication2.Helper_Classes.cCompany.UDF5Label;
        }

        #region 'Context Menu'

        /// <summary>
        /// Toggles row totals and flips the menu caption to offer the opposite action.
        /// </summary>
        private void bMenuItem_Click(object sender, System.EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowRowTotals)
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

        /// <summary>
        /// Toggles row grand totals, keeping the caption in step with the new state.
        /// </summary>
        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowRowGrandTotals)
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

        /// <summary>
        /// Toggles column totals, keeping the caption in step with the new state.
        /// </summary>
        private void menuColumnTotals_Click(object sender, System.EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowColumnTotals)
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
        /// <summary>
        /// Toggles column grand totals, keeping the caption in step with the new state.
        /// </summary>
        private void menuColumnGrandTotals_Click(object sender, System.EventArgs e)
        {
            if (pivotGridControl1.OptionsView.ShowColumnGrandTotals)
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
        /// Runs each time the grid's context menu opens: each caption is set from the current
        /// option, then the same four item instances are appended to that menu. Exceptions are
        /// ignored so the menu still opens.
        /// </summary>
        private void pivotGridControl1_PopupMenuShowing(object sender, DevExpress.XtraPivotGrid.PopupMenuShowingEventArgs e)
        {
            try
            {
                if (pivotGridControl1.OptionsView.ShowColumnTotals)
                    menuColumnTotals.Caption = "Hide Column Totals";
                else
                    menuColumnTotals.Caption = "Show Column Totals";
                e.Menu.Items.Add(menuColumnTotals);

                if (pivotGridControl1.OptionsView.ShowColumnGrandTotals)
                    menuColumnGrandTotals.Caption = "Hide Column Grand Totals";
                else
                    menuColumnGrandTotals.Caption = "Show Column Grand Totals";
                e.Menu.Items.Add(menuColumnGrandTotals);

                if (pivotGridControl1.OptionsView.ShowRowTotals)
                    menuRowTotals.Caption = "Hide Row Totals";
                else
                    menuRowTotals.Caption = "Show Row Totals";
                e.Menu.Items.Add(menuRowTotals);

                if (pivotGridControl1.OptionsView.ShowRowGrandTotals)
                    menuRowGrandTotals.Caption = "Hide Row Grand Totals";
                else
                    menuRowGrandTotals.Caption = "Show Row Grand Totals";
                e.Menu.Items.Add(menuRowGrandTotals);
            }
            catch
            { }
        }

        #endregion

    }
}
