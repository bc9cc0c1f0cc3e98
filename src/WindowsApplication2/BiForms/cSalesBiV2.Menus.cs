/*
 * Fills and maintains the sales pivot grid's supporting pieces: the list of preset layouts and
 * their embedded report streams, the row and data field pickers, company-specific field captions,
 * and the right-click totals menu. It also covers printing and CSV, Excel and PDF export through
 * one printable link, plus progress strings for a background load. Two paged queries collect
 * per-receipt tender types and per-customer store credit into shared dictionaries. The totals menu
 * needs PopupMenuShowing to set each item's caption before its click handler reads it. The export
 * methods change the grid's print options and do not restore them, so later prints and exports
 * inherit those settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;

using DevExpress.Utils;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.ViewInfo;
using DevExpress.XtraPrinting;

using DevExpress.Utils.Menu;

namespace WindowsApplication2.BiForms
{
    public partial class cSalesBiV2 : DevExpress.XtraEditors.XtraUserControl
    {
        #region Menu Stuff for Pivot Grid Control

        /// <summary>
        /// Replaces any earlier list with a new one holding the twelve preset layout names from
        /// settings, in this order. LoadFactoryReportStream has a branch for every name added here.
        /// </summary>
        private void SetupFactoryLayoutList()
        {
            factoryLayouts = new System.Collections.ArrayList();

            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_TopSellers);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ItemPerform);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ProfitMargin);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ByLoc);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ByDept);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ByCatg);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_BySubcatg);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ByVendor);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_TaxesCollected);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_MonthStoreSales);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ReceiptJournal);
            factoryLayouts.Add(WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_CustMarketByProdSold);
        }

        /// <summary>
        /// Maps a preset layout name to its embedded resource by exact, case-sensitive string
        /// equality, and wraps the resource bytes in a new MemoryStream for the caller. If two
        /// settings held the same text, the first matching branch would win.
        /// </summary>
        private System.IO.MemoryStream LoadFactoryReportStream(string pReport)
        {
            System.IO.MemoryStream ms = null;

            if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_TopSellers)
                ms = new System.IO.MemoryStream(Properties.Resources.BiV2Sales_TopSellers);

            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ItemPerform)
                ms = new System.IO.MemoryStream(Properties.Resources.BiV2Sales_ItemSalesPerformance);

            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ProfitMargin)
                ms = new System.IO.MemoryStream(Properties.Resources.BiV2Sales_ProfitMargin);

            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ByLoc)
                ms = new System.IO.MemoryStream(Properties.Resources.BiV2Sales_ByLocation);

            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ByDept)
                ms = new System.IO.MemoryStream(Properties.Resources.BiV2Sales_ByDepartment);

            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ByCatg)
                ms = new System.IO.MemoryStream(Properties.Resources.BiV2Sales_ByCategory);

            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_BySubcatg)
                ms = new System.IO.MemoryStream(Properties.Resources.BiV2Sales_BySubCategory);

            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ByVendor)
                ms = new System.IO.MemoryStream(Properties.Resources.BiV2Sales_ByVendor);

            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_TaxesCollected)
                ms = new System.IO.MemoryStream(Properties.Resources.BiV2Sales_TaxesCollected);

            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_MonthStoreSales)
                ms = new System.IO.MemoryStream(Properties.Resources.BiV2Sales_MonthlyStoreSales);

            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_ReceiptJournal)
                ms = new System.IO.MemoryStream(Properties.Resources.BiV2Sales_ReceiptJournal);

            else if (pReport == WindowsApplication2.Settings.PresetLayouts.Default.V2Sales_CustMarketByProdSold)
                ms = new System.IO.MemoryStream(Properties.Resources.BiV2Sales_CustMarketByProdSold);

            // Null when the name matches none of the twelve presets, so callers must check before
            // reading.
            return ms;
        }

        /// <summary>
        /// Rebuilds both field pickers from the grid's current layout while keeping the user's
        /// choices where possible. The row picker lists visible row-area fields and the data picker
        /// lists visible data-area fields; fields in the column or filter area, and hidden fields,
        /// are left out.
        /// </summary>
        private void InitializeComboBoxes()
        {
            // Placeholders used when a combo has no current selection; the matching loops below
            // then compare against their Value.
            ImageComboBoxItem savedRowItem = new ImageComboBoxItem();
            ImageComboBoxItem savedDataItem = new ImageComboBoxItem();

            // Captures the selected row field before the items are cleared, because clearing would
            // drop the selection. A failed cast is ignored and the placeholder stays.
            try
            {
                if (icbField.EditValue != null && icbField.EditValue.ToString() != String.Empty)
                {
                    PivotGridField thisOne = (PivotGridField)icbField.EditValue;
                    savedRowItem = new ImageComboBoxItem(thisOne.Caption.ToString(), thisOne, -1);
                }
            }
            catch { }

            try
            {
                if (icbField2.EditValue != null && icbField2.EditValue.ToString() != String.Empty)
                {
                    PivotGridField thisOne = (PivotGridField)icbField2.EditValue;
                    savedDataItem = new ImageComboBoxItem(thisOne.Caption.ToString(), thisOne, -1);
                }
            }
            catch { }

            // Both lists are emptied before refilling, so a field moved between areas since the
            // last call appears only under its new area.
            icbField.Properties.Items.Clear();
            icbField2.Properties.Items.Clear();

            foreach (DevExpress.XtraPivotGrid.PivotGridField fld in pivotGridControl1.Fields)
            {
                if (fld.Visible)
                {
                    if (fld.Area == PivotArea.RowArea)
                    {
                        this.icbField.Properties.Items.Add(new ImageComboBoxItem(fld.Caption.ToString(), fld, -1));
                    }
                    if (fld.Area == PivotArea.DataArea)
                    {
                        this.icbField2.Properties.Items.Add(new ImageComboBoxItem(fld.Caption.ToString(), fld, -1));
                    }
                }
            }

            // Searches the new row items for the previously selected field. Example: rows are now
            // Store and Dept, and Dept was selected before, so index becomes 1.
            int index = -1;
            try
            {
                for (int i = 0; i < this.icbField.Properties.Items.Count; i++)
                {
                    // The item's value is cast to PivotGridField; if that fails, the catch leaves
                    // index at -1 and the fallback selection applies.
                    PivotGridField rowField = (PivotGridField)((ImageComboBoxItem)icbField.Properties.Items[i]).Value;
                    if (rowField == (PivotGridField)savedRowItem.Value)
                    {
                        index = i;
                        break;
                    }
                }
            }
            catch { }

            // Falls back to the last row field when the old choice is gone. If Dept was moved to
            // the column area, rows [Store, Region] give index 1 (Region). With no row fields at
            // all, the text is cleared.
            if (index > -1)
                this.icbField.SelectedIndex = index;
            else if (icbField.Properties.Items.Count > 0)
                this.icbField.SelectedIndex = (this.icbField.Properties.Items.Count - 1);
            else
                this.icbField.Text = "";

            // Applies the same search and fallback to the data picker, using the saved data field.
            int index2 = -1;

            try
            {
                for (int i = 0; i < this.icbField2.Properties.Items.Count; i++)
                {
                    PivotGridField dataField = (PivotGridField)((ImageComboBoxItem)icbField2.Properties.Items[i]).Value;
                    if (dataField == (PivotGridField)savedDataItem.Value)
                    {
                        index2 = i;
                        break;
                    }
                }
            }
            catch { }

            if (index2 > -1)
                this.icbField2.SelectedIndex = index2;
            else if (icbField2.Properties.Items.Count > 0)
                this.icbField2.SelectedIndex = (this.icbField2.Properties.Items.Count - 1);
            else
                this.icbField2.Text = "";

        }

        /// <summary>
        /// Removes every conditional format from the grid; nothing is added back here.
        /// </summary>
        private void LoadFormatConditions()
        {
            pivotGridControl1.FormatConditions.Clear();
        }

        /// <summary>
        /// Overwrites the captions of the attribute, description, receipt-note and user-defined
        /// fields with the labels configured for the company. The pivot then shows the company's
        /// names for these generic columns.
        /// </summary>
        private void HandleFieldLabels()
        {
            fieldAttribute.Caption = WindowsApplication2.Helper_Classes.cCompany.AttributeLabel;
            fieldAttribute2.Caption = WindowsApplication2.Helper_Classes.cCompany.Attribute2Label;
            fieldDescription2.Caption = WindowsApplication2.Helper_Classes.cCompany.Description2Label;
            fieldDescription3.Caption = WindowsApplication2.Helper_Classes.cCompany.Description3Label;
            fieldDescription4.Caption = WindowsApplication2.Helper_Classes.cCompany.Description4Label;
            fieldNotes1.Caption = WindowsApplication2.Helper_Classes.cCompany.ReceiptNotes1Label;
            fieldNotes2.Caption = WindowsApplication2.Helper_Classes.cCompany.ReceiptNotes2Label;
            fieldNotes3.Caption = WindowsApplication2.Helper_Classes.cCompany.ReceiptNotes3Label;
            fieldNotes4.Caption = WindowsApplication2.Helper_Classes.cCompany.ReceiptNotes4Label;
            fieldNotesLong.Caption = WindowsApplication2.Helper_Classes.cCompany.ReceiptNotesLongLabel;
            fieldUdf1.Caption = WindowsApplication2.Helper_Classes.cCompany.UDF1Label;
            fieldUdf2.Caption = WindowsApplication2.Helper_Classes.cCompany.UDF2Label;
            fieldUdf3.Caption = WindowsApplication2.Helper_Classes.cCompany.UDF3Label;
            fieldUdf4.Caption = WindowsApplication2.Helper_Classes.cCompany.UDF4Label;
            fieldUdf5.Caption = WindowsApplication2.Helper_Classes.cCompany.UDF5Label;
        }

        #region Handle Menu Items

        /// <summary>
        /// The caption doubles as the state flag. PopupMenuShowing writes "Show..." when totals are
        /// hidden, so a caption starting with "Show" turns them on and anything else turns them
        /// off. Renaming the captions there without updating this StartsWith check would invert the
        /// toggle.
        /// </summary>
        private void menuColumnGrandTotals_Click(object sender, EventArgs e)
        {
            string isItOnOrOff = menuColumnGrandTotals.Caption;
            if (isItOnOrOff.StartsWith("Show"))
            {
                ShowColumnGrandTotals(true);
            }
            else
            {
                ShowColumnGrandTotals(false);
            }
        }

        /// <summary>
        /// Same caption-driven toggle as the column grand totals item, applied to column subtotals.
        /// </summary>
        private void menuColumnTotals_Click(object sender, EventArgs e)
        {
            string isItOnOrOff = menuColumnTotals.Caption;
            if (isItOnOrOff.StartsWith("Show"))
            {
                ShowColumnTotals(true);
            }
            else
            {
                ShowColumnTotals(false);
            }
        }

        /// <summary>
        /// Same caption-driven toggle, applied to row grand totals.
        /// </summary>
        private void menuRowGrandTotals_Click(object sender, EventArgs e)
        {
            string isItOnOrOff = menuRowGrandTotals.Caption;
            if (isItOnOrOff.StartsWith("Show"))
            {
                ShowRowGrandTotals(true);
            } 
            else
            {
                ShowRowGrandTotals(false);
            }
        }

        /// <summary>
        /// Same caption-driven toggle, applied to row subtotals.
        /// </summary>
        private void menuRowTotals_Click(object sender, EventArgs e)
        {
            string isItOnOrOff = menuRowTotals.Caption;
            if (isItOnOrOff.StartsWith("Show"))
            {
                ShowRowTotals(true);
            }
            else
            {
                ShowRowTotals(false);
            }
        }

        #endregion

        /// <summary>
        /// Runs each time the grid's context menu opens. It sets each of the four totals items to
        /// the action opposite the grid's current view option, then appends the item to the menu.
        /// An exception leaves the menu with whatever items were added before the failure.
        /// </summary>
        private void pivotGridControl1_PopupMenuShowing(object sender, DevExpress.XtraPivotGrid.PopupMenuShowingEventArgs e)
        {
            try
            {
                PivotGridOptionsView options = this.pivotGridControl1.OptionsView;

                if (options.ShowColumnGrandTotals)
                    menuColumnGrandTotals.Caption = "Hide Column Grand Totals";
                else
                    menuColumnGrandTotals.Caption = "Show Column Grand Totals";
                e.Menu.Items.Add(menuColumnGrandTotals);

                if (options.ShowColumnTotals)
                    menuColumnTotals.Caption = "Hide Column Totals";
                else
                    menuColumnTotals.Caption = "Show Column Totals";
                e.Menu.Items.Add(menuColumnTotals);

                if (options.ShowRowGrandTotals)
                    menuRowGrandTotals.Caption = "Hide Row Grand Totals";
                else
                    menuRowGrandTotals.Caption = "Show Row Grand Totals";
                e.Menu.Items.Add(menuRowGrandTotals);

                if (options.ShowRowTotals)
                    menuRowTotals.Caption = "Hide Row Totals";
                else
                    menuRowTotals.Caption = "Show Row Totals";
                e.Menu.Items.Add(menuRowTotals);
            }
            catch { }
        }

        #endregion

        #region Visibility Click Methods

        /// <summary>
        /// Only the grid's view options change. Print and export output reflect them the next time
        /// CreateDocument runs.
        /// </summary>
        void ShowColumnGrandTotals(bool status)
        {
            pivotGridControl1.OptionsView.ShowColumnGrandTotals = status;
        }

        void ShowColumnTotals(bool status)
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

        #region Click/Method Controlling Form Shows

        /// <summary>
        /// Before opening the field list, shows or hides every field whose FieldName contains
        /// "Cost" (case-sensitive) according to the employee's item-cost permission. The rule is
        /// reapplied on every call, so a permission change takes effect the next time the list
        /// opens.
        /// </summary>
        public void ShowFieldList()
        {
            foreach (DevExpress.XtraPivotGrid.PivotGridField fld in pivotGridControl1.Fields)
            {
                if (fld.FieldName.Contains("Cost"))
                    fld.Options.ShowInCustomizationForm = WindowsApplication2.Helper_Classes.cEmployee.SeeItemCost;
            }

            // Places the customization form at screen offset 100,100 with a 500 by 500 size each
            // time it opens.
            pivotGridControl1.CustomizationFormBounds = new System.Drawing.Rectangle(100, 100, 500, 500);
            pivotGridControl1.FieldsCustomization();
        }

        public void ShowFilterEditor()
        {
            // Toggles the prefilter editor: one call shows it and the next hides it.
            pivotGridControl1.Prefilter.ChangePrefilterVisible();
        }

        #endregion

        #region Print and Export Functions

        /// <summary>
        /// Rebuilds the page header and footer from the current layout name, then turns print
        /// appearance on. The document is regenerated so the preview reflects the latest layout and
        /// options.
        /// </summary>
        public void PrintPreview()
        {
            this.printableComponentLink1.PageHeaderFooter = WindowsApplication2.Pivot_UserControls.cPivotPrintHelper.BuildPivotHeaderFooter(this.printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
            pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
            this.printableComponentLink1.CreateDocument();
            this.printableComponentLink1.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        /// <summary>
        /// Does not set UsePrintAppearance, so the output follows whatever the last preview or
        /// export left. ExportCsv, for example, leaves it off.
        /// </summary>
        public void Print()
        {
            this.printableComponentLink1.PageHeaderFooter = WindowsApplication2.Pivot_UserControls.cPivotPrintHelper.BuildPivotHeaderFooter(this.printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
            this.printableComponentLink1.CreateDocument();
            this.printableComponentLink1.PrintDlg();
        }

        /// <summary>
        /// CSV output uses plain appearance and unmerged row values, so each exported line carries
        /// its own row field values. These options stay set after the method returns.
        /// </summary>
        public void ExportCsv()
        {
            try
            {
                pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;

                this.exportDialog.Filter = "CSV Files|*.csv";
                DialogResult result = this.exportDialog.ShowDialog();
                // CreateDocument runs only after a file is chosen, so the document reflects the
                // options just set. Cancelling writes nothing. Any failure, including a locked
                // file, shows "Unable to save."
                if (result == DialogResult.OK)
                {
                    string fileToSave = this.exportDialog.FileName;
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = false;
                    this.printableComponentLink1.CreateDocument();
                    this.printableComponentLink1.PrintingSystem.ExportToCsv(fileToSave);
                }
            }
            catch { DevExpress.XtraEditors.XtraMessageBox.Show("Unable to save."); }
        }

        /// <summary>
        /// The header and footer are rebuilt only after a file is chosen, just before the document
        /// is generated. Print appearance is left on afterwards.
        /// </summary>
        public void ExportExcel()
        {
            try
            {
                // The dialog offers .xlsx and .xls; the format written follows the extension
                // chosen.
                pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
                pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;

                DevExpress.XtraPrinting.ExportOptions exOpt = printableComponentLink1.PrintingSystem.ExportOptions;

                this.exportDialog.Filter = "Excel files (*.xlsx)|*.xlsx|XLS Files|*.xls";
                DialogResult result = this.exportDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string fileToSave = this.exportDialog.FileName;
                    this.printableComponentLink1.PageHeaderFooter = WindowsApplication2.Pivot_UserControls.cPivotPrintHelper.BuildPivotHeaderFooter(this.printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
                    this.printableComponentLink1.CreateDocument();
                    // The comparison ignores case, so "REPORT.XLSX" is written as XLSX. Every
                    // other name, including .xls, goes to the XLS exporter.
                    if (fileToSave.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                        this.printableComponentLink1.PrintingSystem.ExportToXlsx(fileToSave);
                    else
                        this.printableComponentLink1.PrintingSystem.ExportToXls(fileToSave);
                }
            }
            catch { DevExpress.XtraEditors.XtraMessageBox.Show("Unable to save."); }
        }

        /// <summary>
        /// Leaves the grid's print options as the last preview or export set them. It then sets all
        /// four page margins to 50, and these margins remain on the link for later prints and
        /// previews.
        /// </summary>
        public void ExportPDF()
        {
            try
            {
                this.exportDialog.Filter = "PDF Files|*.pdf";
                DialogResult result = this.exportDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string fileToSave = this.exportDialog.FileName;
                    this.printableComponentLink1.PageHeaderFooter = WindowsApplication2.Pivot_UserControls.cPivotPrintHelper.BuildPivotHeaderFooter(this.printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
                    this.printableComponentLink1.Margins.Bottom = 50;
                    this.printableComponentLink1.Margins.Left = 50;
                    this.printableComponentLink1.Margins.Right = 50;
                    this.printableComponentLink1.Margins.Top = 50;
                    this.printableComponentLink1.CreateDocument();
                    this.printableComponentLink1.PrintingSystem.ExportToPdf(fileToSave);
                }
            }
            catch { DevExpress.XtraEditors.XtraMessageBox.Show("Unable to save."); }
        }

        /// <summary>
        /// Takes the folder, name, type and appearance options from the export prompt instead of a
        /// file dialog. Nothing happens unless the prompt reports that the user continued.
        /// </summary>
        public void ExportRun()
        {
            try
            {
                WindowsApplication2.Prompts.cExportOptions ep = WindowsApplication2.Prompts.xExportPrompt.ShowForm(mLayoutName.Text);
                if (ep.isContinue)
                {
                    pivotGridControl1.OptionsPrint.UsePrintAppearance = ep.UsePrintAppearance;
                    pivotGridControl1.OptionsPrint.MergeRowFieldValues = ep.MergeRowFieldValues;

                    // FileType includes its dot. For example, folder "Exports", name "Sales" and
                    // type ".xlsx" give "Exports\Sales.xlsx".
                    string fileToSave = ep.FolderPath + @"\" + ep.FileName + ep.FileType;

                    this.printableComponentLink1.PageHeaderFooter = WindowsApplication2.Pivot_UserControls.cPivotPrintHelper.BuildPivotHeaderFooter(this.printableComponentLink1.PageHeaderFooter, this.mLayoutName.Text);
                    this.printableComponentLink1.CreateDocument();

                    // Only .xls, .xlsx, .pdf and .csv produce a file; any other type generates the
                    // document and writes nothing. Errors show the exception's own message rather
                    // than a fixed text.
                    if (ep.FileType == ".xls")
                        this.printableComponentLink1.PrintingSystem.ExportToXls(fileToSave);
                    else if (ep.FileType == ".xlsx")
                        this.printableComponentLink1.PrintingSystem.ExportToXlsx(fileToSave);
                    else if (ep.FileType == ".pdf")
                        this.printableComponentLink1.PrintingSystem.ExportToPdf(fileToSave);

                    if (ep.FileType == ".csv")
                        this.printableComponentLink1.PrintingSystem.ExportToCsv(fileToSave);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Switches between Tree and Far. Any other current location, such as Near, also becomes
        /// Tree.
        /// </summary>
        public void ToggleRowTreeLocation()
        {
            if (pivotGridControl1.OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree)
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
            else
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Tree;
        }

        #region BG WORKER HELPERS *** WORK COMPLETED/CHANGED *** METHODS

        /// <summary>
        /// Builds progress text from counters that the background load updates. For example, aCount
        /// 250 and aCountTotal 1000 give "Processed 250 of 1000 records." When aCount reaches or
        /// passes the total, including 0 of 0, the finished message is returned instead.
        /// </summary>
        public string GetProcessedCountString()
        {
            string resultMembers1 = "Processed " + aCount.ToString() + " of " + aCountTotal.ToString() + " records.";
            if (aCount >= aCountTotal)
                resultMembers1 = "Processed all records. Loading grid, please wait.";

            return resultMembers1;
        }

        /// <summary>
        /// Reports the recordCount field as a plain number; no percentage is computed.
        /// </summary>
        public string GetProcessedPercString()
        {
            return String.Format("Loaded Record Count: {0}", recordCount);
        }

        /// <summary>
        /// Gives direct access to the raw processed counter used in the progress text.
        /// </summary>
        public long pCount()
        {
            return aCount;
        }

        public long pTotal()
        {
            return aCountTotal;
        }

        #endregion

        #endregion

        /// <summary>
        /// Builds a per-receipt tender label from the ReceiptTender rows in the date range, one
        /// page at a time. Each location and receipt pair yields one row. Its label is the tender
        /// type when only one distinct type was used, or 'Split' when more than one was.
        /// </summary>
        private void RetrieveTenderTypes(int skip, int take)
        {
            try
            {
                // The paging values become T-SQL variables ahead of the query. With skip 0 and
                // take 5000, the first page is rows 0 to 4999.
                string parms = $"DECLARE @skip int = {skip} ";
                parms += $"DECLARE @take int = {take} ";

                string msg = parms + @"SELECT rt.LocationId, rt.ReceiptNum, COUNT(DISTINCT rt.TenderType), (CASE WHEN COUNT(DISTINCT rt.TenderType) = 1 THEN MIN(rt.TenderType) ELSE 'Split' END) AS tType FROM ReceiptTender rt WHERE rt.LocationId IS NOT NULL AND rt.ReceiptNum IS NOT NULL ";
                msg += $"AND rt.CompanyCode = {WindowsApplication2.Helper_Classes.cCompany.CompanyCode} ";
                // Dates are written to the millisecond for the text query. BETWEEN includes both
                // ends of the range.
                msg += @"AND rt.DateTime BETWEEN '" + dateStart.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND '" + dateEnd.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' ";
                // SQL Server requires ORDER BY for OFFSET/FETCH. Ordering by location and receipt
                // also keeps page boundaries consistent between calls.
                msg += @"GROUP BY rt.LocationId, rt.ReceiptNum ORDER BY rt.LocationId, rt.ReceiptNum OFFSET @skip ROWS FETCH NEXT @take ROWS ONLY";

                var theseTenders = WindowsApplication2.Helper_Classes.cDynamicEntity.GetEntities(xMainForm.mPersMgr, "SalesBI_RetrieveTenderTypes", msg);
                if (theseTenders != null)
                {
                    if (theseTenders.Count > 0)
                    {
                        foreach (var aDE in theseTenders)
                        {
                            string locationId = WindowsApplication2.Helper_Classes.cConvert.ToString(WindowsApplication2.Helper_Classes.cItemArray.getItem(aDE, 0));
                            long receiptNum = WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cItemArray.getItem(aDE, 1));
                            int count = WindowsApplication2.Helper_Classes.cConvert.ToInt(WindowsApplication2.Helper_Classes.cItemArray.getItem(aDE, 2));
                            string tType = WindowsApplication2.Helper_Classes.cConvert.ToString(WindowsApplication2.Helper_Classes.cItemArray.getItem(aDE, 3));

                            // Rows with an empty location or a receipt number of zero or less are
                            // skipped.
                            if (locationId != "" && receiptNum > 0)
                            {
                                // Composite key such as "S01---1045". The first label stored for a
                                // key is kept and later duplicates are ignored. The dictionary is
                                // not cleared here, so entries from earlier calls stay.
                                string dicKey = $"{locationId}---{receiptNum}";

                                if (!tenderDictionary.ContainsKey(dicKey))
                                    tenderDictionary.Add(dicKey, tType);
                            }
                        }



                        // A full page means more rows may follow, so the next offset is requested
                        // recursively. With take 5000 and 12000 groups, calls run at offsets 0,
                        // 5000 and 10000, and the third returns 2000 rows and stops. An exact
                        // multiple costs one extra, empty query.
                        if (theseTenders.Count >= take)
                        {
                            RetrieveTenderTypes((skip + take), take);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // An error is logged and ends paging at that point; rows already added stay in the
                // dictionary.
                WindowsApplication2.Helper_Classes.cDebug.log_ExMessage(ex, "SalesBI RetrieveTenderTypes");
            }
        }

        /// <summary>
        /// Collects store credit for customers with a receipt in the date range and nonzero credit,
        /// paging the same way as RetrieveTenderTypes. Grouping by customer gives one row per
        /// customer, even when the customer has several receipts in the range.
        /// </summary>
        private void RetrieveStoreCredit(int skip, int take)
        {
            try
            {
                string msg = $"DECLARE @skip int = {skip} DECLARE @take int = {take} ";
                msg += @"SELECT cu.CustomerCode, MIN(ISNULL(cu.StoreCredit, 0)) FROM Customer cu INNER JOIN ReceiptHeader rh ON cu.CustomerCode = rh.CustomerCode ";
                msg += $"WHERE cu.CompanyCode = {WindowsApplication2.Helper_Classes.cCompany.CompanyCode} ";
                msg += @"AND rh.ReceiptDateTime BETWEEN '" + dateStart.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND '" + dateEnd.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND cu.StoreCredit <> 0 ";
                msg += @"GROUP BY cu.CustomerCode ORDER BY cu.CustomerCode ASC OFFSET @skip ROWS FETCH NEXT @take ROWS ONLY";

                var theseStores = WindowsApplication2.Helper_Classes.cDynamicEntity.GetEntities(xMainForm.mPersMgr, "SalesBI_RetrieveStoreCredit", msg);
                if (theseStores != null)
                {
                    if (theseStores.Count > 0)
                    {
                        foreach (var aDE in theseStores)
                        {
                            long customerCode = WindowsApplication2.Helper_Classes.cConvert.ToInt64(WindowsApplication2.Helper_Classes.cItemArray.getItem(aDE, 0));
                            decimal storeCred = WindowsApplication2.Helper_Classes.cConvert.ToDecimal(WindowsApplication2.Helper_Classes.cItemArray.getItem(aDE, 1));
                            
                            // Only positive balances are kept, so customers with negative credit
                            // are left out. The first value stored for a customer code is kept.
                            if (customerCode > 0 && storeCred > 0)
                            {
                                if (!storeCreditDictionary.ContainsKey(customerCode))
                                    storeCreditDictionary.Add(customerCode, storeCred);
                            }
                        }



                        // A full page triggers the next offset, for example 0, then 5000, then
                        // 10000, until a page comes back short or empty.
                        if (theseStores.Count >= take)
                        {
                            RetrieveStoreCredit((skip + take), take);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and stops paging; customers already collected stay in
                // storeCreditDictionary.
                WindowsApplication2.Helper_Classes.cDebug.log_ExMessage(ex, "SalesBI RetrieveStoreCredit");
            }
        }
    }
}
