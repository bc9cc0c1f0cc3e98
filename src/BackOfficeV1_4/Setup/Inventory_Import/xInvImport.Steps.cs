/*
 * Runs the preview, confirm and results pages of a four-tab inventory import wizard, plus the
 * mapping page's Next and Previous buttons. Each page's grid shows only the fields picked in the
 * 25 mapping editors. Three parallel lookups, one per grid, turn each picked field label into that
 * grid's column. Rows move from mConvertData, where the ConfirmCreate checkboxes are edited and
 * duplicates are shaded and given a tooltip, into mConfirmData, which holds only the checked rows.
 * Those rows are then imported, and the results can be exported to CSV or Excel. The Previous
 * buttons on the preview and confirm pages clear the list their page was built from, so going
 * forward again rebuilds it.
 */
using BackOfficeV1_4.Helper_Classes;
using DevExpress.Data;
using DevExpress.PivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RTModels;
using System;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Forms;

namespace BackOfficeV1_4.Setup.Inventory_Import
{
    public partial class xInvImport : DevExpress.XtraEditors.XtraForm
    {
        #region Tab 04: Results

        /// <summary>
        /// Shows the results-grid column for one mapped field label; the column objects end in "2".
        /// A label that matches no branch changes nothing, and any exception is swallowed, so a bad
        /// label can't interrupt the caller's run over the mapping editors.
        /// </summary>
        private void setResultsColumnVisible(string FieldName)
        {
            try
            {
                // The editor placeholder and the explicit skip choice map to no column, so they
                // leave the grid as it is.
                if (FieldName == "Select Column") return;
                if (FieldName == "-Do Not Import-") return;

                // The two barcode checks are separate ifs, not part of the else-if chain below.
                // The result is the same, because one label can only match one branch.
                if (FieldName == "Barcode")
                {
                    colBarcode5.Visible = true;
                }
                if (FieldName == "Barcode2")
                {
                    colBarcode22.Visible = true;
                }

                // The chain from here down matches labels exactly. A spelling or case difference
                // from the mapping editors' item text leaves that column hidden.
                if (FieldName == "Item Number")
                {
                    colItemNumber2.Visible = true;
                }
                else if (FieldName == "Description")
                {
                    colDescription2.Visible = true;
                }
                else if (FieldName == "Size")
                {
                    colSize2.Visible = true;
                }
                else if (FieldName == "Attribute")
                {
                    colAttribute3.Visible = true;
                }
                else if (FieldName == "Attribute 2")
                {
                    colAttribute22.Visible = true;
                }
                else if (FieldName == "Category")
                {
                    colCategory2.Visible = true;
                }
                else if (FieldName == "Department")
                {
                    colDepartment2.Visible = true;
                }
                else if (FieldName == "SubCategory")
                {
                    colSubCategory2.Visible = true;
                }
                else if (FieldName == "Min")
                {
                    colMin2.Visible = true;
                }
                else if (FieldName == "Max")
                {
                    colMax2.Visible = true;
                }
                else if (FieldName == "Cost")
                {
                    colCost2.Visible = true;
                }
                else if (FieldName == "Price")
                {
                    colPrice2.Visible = true;
                }
                else if (FieldName == "MSRP")
                {
                    colMSRP2.Visible = true;
                }
                else if (FieldName == "Min Price")
                {
                    colMinPrice2.Visible = true;
                }
                else if (FieldName == "Price Level 1")
                {
                    colPriceLevel12.Visible = true;
                }
                else if (FieldName == "Price Level 2")
                {
                    colPriceLevel22.Visible = true;
                }
                else if (FieldName == "Price Level 3")
                {
                    colPriceLevel32.Visible = true;
                }
                else if (FieldName == "Price Level 4")
                {
                    colPriceLevel42.Visible = true;
                }
                else if (FieldName == "Price Level 5")
                {
                    colPriceLevel52.Visible = true;
                }
                else if (FieldName == "Store Price")
                {
                    colStorePrice2.Visible = true;
                }
                else if (FieldName == "Description2")
                {
                    colDescription22.Visible = true;
                }
                else if (FieldName == "Description3")
                {
                    colDescription32.Visible = true;
                }
                else if (FieldName == "Description4")
                {
                    colDescription42.Visible = true;
                }
                else if (FieldName == "Vendor")
                {
                    colVendor2.Visible = true;
                }
                else if (FieldName == "Vendor Abv Name")
                {
                    colVendorAbvName2.Visible = true;
                }
                else if (FieldName == "Vendor ItemNum")
                {
                    colVendorItemNum2.Visible = true;
                }
                else if (FieldName == "Mfg PartNum")
                {
                    colMfgPartNum2.Visible = true;
                }
                else if (FieldName == "Is Taxable")
                {
                    colIsTaxable2.Visible = true;
                }
                else if (FieldName == "UDF 1")
                {
                    colUDF12.Visible = true;
                }
                else if (FieldName == "UDF 2")
                {
                    colUDF22.Visible = true;
                }
                else if (FieldName == "UDF 3")
                {
                    colUDF32.Visible = true;
                }
                else if (FieldName == "UDF 4")
                {
                    colUDF42.Visible = true;
                }
                else if (FieldName == "UDF 5")
                {
                    colUDF52.Visible = true;
                }
                else if (FieldName == "Long Notes")
                {
                    colLongNotes2.Visible = true;
                }
                else if (FieldName == "Internal Notes")
                {
                    colNotesInternal2.Visible = true;
                }
                else if (FieldName == "Is Flash Item")
                {
                    colIsFlashItem2.Visible = true;
                }
                else if (FieldName == "StyleParentSku") colStyleParentSku2.Visible = true;
            }
            catch { }
        }
        /// <summary>
        /// Next on the last page ends the wizard by disposing the form, the same as Cancel. The
        /// import has already run when this page is shown.
        /// </summary>
        private void buttonNext_Results_Click(object sender, EventArgs e)
        {
            cForm.ProperlyDisposeForm(this);
        }
        /// <summary>
        /// Nothing is cleared here, so mConfirmData and its grid still hold the rows that were just
        /// imported when the confirm page shows again.
        /// </summary>
        private void buttonPrevious_Results_Click(object sender, EventArgs e)
        {
            //You want to be able to go back to Confirm Items and change the items if you want.
            xtraTabControl2.SelectedTabPage = tab03ConfirmItems;
        }
        private void buttonCancel_Results_Click(object sender, EventArgs e)
        {
            cForm.ProperlyDisposeForm(this);
        }

        /// <summary>
        /// Exports what gridControl1 currently shows to a CSV file the user picks. A fresh
        /// PrintableComponentLink and PrintingSystem are built on each click, so the export picks
        /// up no header or footer from the Excel link.
        /// </summary>
        private void buttonExportCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV Files (*.csv)|*.csv";
            // With CreatePrompt set, the dialog asks before a file name that does not yet exist is
            // accepted.
            saveFileDialog.CreatePrompt = true;
            saveFileDialog.Title = "Export CSV File To";

            try
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // CreateDocument must run before the export, because the export writes the
                    // built document and not the live grid.
                    PrintableComponentLink csvLink = new PrintableComponentLink(new PrintingSystem());
                    csvLink.Component = gridControl1;
                    csvLink.CreateDocument();
                    // Values are separated by a comma followed by a space, so each field after the
                    // first starts with a space in the output.
                    csvLink.PrintingSystem.ExportOptions.Csv.Separator = ", ";
                    csvLink.PrintingSystem.ExportToCsv(saveFileDialog.FileName);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally { saveFileDialog.Dispose(); }
        }
        /// <summary>
        /// Exports through the designer-placed printableComponentLink1 to a legacy .xls file.
        /// Unlike the CSV export, this one adds a titled page header and footer first.
        /// </summary>
        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog.CreatePrompt = true;
            saveFileDialog.Title = "Export Excel File To";

            try
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ExportOptions opts = printableComponentLink1.PrintingSystem.ExportOptions;

                    string saveFilePath = saveFileDialog.FileName;
                    // The header and footer are rebuilt from the link's current ones on every
                    // export, then the document is regenerated so the new title is included.
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, "*Inventory Import - Items Successfully Imported");
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToXls(saveFilePath);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally { saveFileDialog.Dispose(); }
        }
        #endregion

        #region Tab 02: Preview

        /// <summary>
        /// Prepares the preview grid after the convert table is built. Every column is hidden
        /// except the ConfirmCreate checkbox, which is pinned first. Each of the 25 mapping editors
        /// then shows the column for the field it picked.
        /// </summary>
        private void SetPreviewColumns()
        {
            // Hiding all columns first clears columns left visible by an earlier pass, so going
            // back and changing the mapping doesn't leave old columns showing.
            foreach (GridColumn col in mConvertDataGV.Columns)
            {
                if (col.FieldName == "ConfirmCreate") col.Visible = true; else col.Visible = false; //force .Visible=false for all other columns
            }
            // The checkbox column is placed before any data column is turned on, so it stays the
            // leftmost visible column.
            colConfirmCreate.VisibleIndex = 0;
            // If two editors name the same field, the second call sets the same column visible
            // again and has no other effect.
            SetPreviewColumnVisible(mCol01Edit.Text);
            SetPreviewColumnVisible(mCol02Edit.Text);
            SetPreviewColumnVisible(mCol03Edit.Text);
            SetPreviewColumnVisible(mCol04Edit.Text);
            SetPreviewColumnVisible(mCol05Edit.Text);
            SetPreviewColumnVisible(mCol06Edit.Text);
            SetPreviewColumnVisible(mCol07Edit.Text);
            SetPreviewColumnVisible(mCol08Edit.Text);
            SetPreviewColumnVisible(mCol09Edit.Text);
            SetPreviewColumnVisible(mCol10Edit.Text);
            SetPreviewColumnVisible(mCol11Edit.Text);
            SetPreviewColumnVisible(mCol12Edit.Text);
            SetPreviewColumnVisible(mCol13Edit.Text);
            SetPreviewColumnVisible(mCol14Edit.Text);
            SetPreviewColumnVisible(mCol15Edit.Text);
            SetPreviewColumnVisible(mCol16Edit.Text);
            SetPreviewColumnVisible(mCol17Edit.Text);
            SetPreviewColumnVisible(mCol18Edit.Text);
            SetPreviewColumnVisible(mCol19Edit.Text);
            SetPreviewColumnVisible(mCol20Edit.Text);
            SetPreviewColumnVisible(mCol21Edit.Text);
            SetPreviewColumnVisible(mCol22Edit.Text);
            SetPreviewColumnVisible(mCol23Edit.Text);
            SetPreviewColumnVisible(mCol24Edit.Text);
            SetPreviewColumnVisible(mCol25Edit.Text);
        }

        /// <summary>
        /// Preview-grid counterpart of setResultsColumnVisible; its columns have no suffix. It
        /// keeps the same placeholder skips, separate barcode checks and swallowed exceptions.
        /// </summary>
        private void SetPreviewColumnVisible(string FieldName)
        {
            try
            {
                if (FieldName == "Select Column") return;
                if (FieldName == "-Do Not Import-") return;

                // An unmatched label is ignored, so fields missing from this chain never appear in
                // the preview.
                if (FieldName == "Barcode")
                {
                    colBarcode.Visible = true;
                }
                if (FieldName == "Barcode2")
                {
                    colBarcode2.Visible = true;
                }

                if (FieldName == "Item Number")
                {
                    colItemNumber.Visible = true;
                }
                else if (FieldName == "Description")
                {
                    colDescription.Visible = true;
                }
                else if (FieldName == "Size")
                {
                    colSize.Visible = true;
                }
                else if (FieldName == "Attribute")
                {
                    colAttribute.Visible = true;
                }
                else if (FieldName == "Attribute 2")
                {
                    colAttribute2.Visible = true;
                }
                else if (FieldName == "Category")
                {
                    colCategory.Visible = true;
                }
                else if (FieldName == "Department")
                {
                    colDepartment.Visible = true;
                }
                else if (FieldName == "SubCategory")
                {
                    colSubCategory.Visible = true;
                }
                else if (FieldName == "Min")
                {
                    colMin.Visible = true;
                }
                else if (FieldName == "Max")
                {
                    colMax.Visible = true;
                }
                else if (FieldName == "Cost")
                {
                    colCost.Visible = true;
                }
                else if (FieldName == "Price")
                {
                    colPrice.Visible = true;
                }
                else if (FieldName == "MSRP")
                {
                    colMSRP.Visible = true;
                }
                else if (FieldName == "Min Price")
                {
                    colMinPrice.Visible = true;
                }
                else if (FieldName == "Price Level 1")
                {
                    colPriceLevel1.Visible = true;
                }
                else if (FieldName == "Price Level 2")
                {
                    colPriceLevel2.Visible = true;
                }
                else if (FieldName == "Price Level 3")
                {
                    colPriceLevel3.Visible = true;
                }
                else if (FieldName == "Price Level 4")
                {
                    colPriceLevel4.Visible = true;
                }
                else if (FieldName == "Price Level 5")
                {
                    colPriceLevel5.Visible = true;
                }
                else if (FieldName == "Store Price")
                {
                    colStorePrice.Visible = true;
                }
                else if (FieldName == "Description2")
                {
                    colDescription2.Visible = true;
                }
                else if (FieldName == "Description3")
                {
                    colDescription3.Visible = true;
                }
                else if (FieldName == "Description4")
                {
                    colDescription4.Visible = true;
                }
                else if (FieldName == "Vendor")
                {
                    colVendor.Visible = true;
                }
                else if (FieldName == "Vendor Abv Name")
                {
                    colVendorAbvName.Visible = true;
                }
                else if (FieldName == "Vendor ItemNum")
                {
                    colVendorItemNum.Visible = true;
                }
                else if (FieldName == "Mfg PartNum")
                {
                    colMfgPartNum.Visible = true;
                }
                else if (FieldName == "Is Taxable")
                {
                    colIsTaxable.Visible = true;
                }
                else if (FieldName == "UDF 1")
                {
                    colUDF1.Visible = true;
                }
                else if (FieldName == "UDF 2")
                {
                    colUDF2.Visible = true;
                }
                else if (FieldName == "UDF 3")
                {
                    colUDF3.Visible = true;
                }
                else if (FieldName == "UDF 4")
                {
                    colUDF4.Visible = true;
                }
                else if (FieldName == "UDF 5")
                {
                    colUDF5.Visible = true;
                }
                else if (FieldName == "Long Notes")
                {
                    colLongNotes.Visible = true;
                }
                else if (FieldName == "Internal Notes")
                {
                    colNotesInternal.Visible = true;
                }
                else if (FieldName == "Is Flash Item")
                {
                    colIsFlashItem.Visible = true;
                }
                else if (FieldName == "StyleParentSku") colStyleParentSku.Visible = true;
            }
            catch { }
        }
        /// <summary>
        /// Unticks every row, duplicates and existing items included. Only the model objects
        /// change, so the grid must be refreshed afterwards.
        /// </summary>
        private void buttonSelectNone_Preview_Click(object sender, EventArgs e)
        {

            foreach (cDataImportConvert pData in mConvertData)
            {
                pData.ConfirmCreate = false;
            }
            // The flags are set on the objects directly, not through the grid, so RefreshData is
            // what makes the checkboxes redraw.
            mConvertDataGV.RefreshData();
        }

        /// <summary>
        /// Ticks every row that is not a duplicate and unticks the duplicates. A duplicate row
        /// ticked earlier is therefore cleared by this button.
        /// </summary>
        private void buttonSelectAll_Preview_Click(object sender, EventArgs e)
        {
            foreach (cDataImportConvert pData in mConvertData)
            {
                // Rows that have ItemNum but are not duplicates are still ticked here, even though
                // the editor handler below stops the user ticking them by hand.
                pData.ConfirmCreate = pData.isDuplicate ? false : true;
            }
            mConvertDataGV.RefreshData();
        }
        /// <summary>
        /// Moves to the confirm page. The confirm list must be built from the current ticks before
        /// its columns are set and the tab is shown.
        /// </summary>
        private void buttonNext_Preview_Click(object sender, EventArgs e)
        {
            LoadConfirmTable();
            SetConfirmColumns();
            xtraTabControl2.SelectedTabPage = tab03ConfirmItems;
        }
        private void buttonPrevious_Preview_Click(object sender, EventArgs e)
        {
            // Dropping the converted rows forces buttonNext_Click to rebuild them from the
            // mapping, so any checkbox choices made on this page are lost.
            mConvertData.Clear();
            xtraTabControl2.SelectedTabPage = tab01MapColumns;
        }

        private void buttonCancel_Preview_Click(object sender, EventArgs e)
        {
            cForm.ProperlyDisposeForm(this);
        }

        /// <summary>
        /// Stops the ConfirmCreate checkbox from opening for rows that already have an ItemNum
        /// value or are duplicates, so those rows can't be ticked or unticked by hand. Editors on
        /// every other column open as normal.
        /// </summary>
        private void mConvertDataGV_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView.FocusedColumn == colConfirmCreate)
            {
                try
                {
                    // The focused row handle is a grid position, which can differ from the list
                    // position after sorting or filtering. GetDataSourceRowIndex turns it into the
                    // index into mConvertData.
                    cDataImportConvert thisRow = mConvertData[gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle)];
                    if (thisRow.ItemNum.HasValue || thisRow.isDuplicate) e.Cancel = true;
                }
                catch (Exception ex)
                {
                    // A failed lookup is logged at low severity, and the editor is then allowed to
                    // open.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
            }
        }

        /// <summary>
        /// Moves from the mapping page to the preview. The convert rows are built first so the
        /// column setup and the style and tooltip handlers work on current data.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            CreateConvertTable();
            SetPreviewColumns();
            // RowCellStyle shades duplicate rows, and the tooltip handler explains them. Both are
            // attached on every click of this button.
            mConvertDataGV.RowCellStyle += new RowCellStyleEventHandler(gridView_SetRowCellStyle);
            toolTipCheckIfDuplicate.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(grid_HitInfo);
            xtraTabControl2.SelectedTabPage = tab02PreviewItems;
        }

        /// <summary>
        /// Closes this form before starting a new import session on the same mPersMgr, so the user
        /// goes back to the first step of the import.
        /// </summary>
        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            //This closes the window and opens the starting panel.
            cForm.ProperlyDisposeForm(this);
            cDataImportClass testClass = new cDataImportClass();
            testClass.StartDataImport(mPersMgr);

        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            cForm.ProperlyDisposeForm(this);
        }

        /// <summary>
        /// Paints every cell of a duplicate row salmon and every other row white. The value is read
        /// by field name from the row, not from the cell being drawn, so the whole row shares one
        /// colour.
        /// </summary>
        private void gridView_SetRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gridView = sender as GridView;
            // The direct cast to bool needs isDuplicate to be present and non-null on every row
            // this view draws.
            bool isDuplicate = (bool)gridView.GetRowCellValue(e.RowHandle, "isDuplicate");
            e.Appearance.BackColor = isDuplicate ? Color.Salmon : Color.White;
        }
        /// <summary>
        /// Gives the tooltip for a duplicate row when the mouse is over one of its cells in the
        /// preview grid. Other controls, grid areas and non-duplicate rows get no tooltip.
        /// </summary>
        private void grid_HitInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // The tooltip controller can serve several controls, so requests from any control
            // other than the preview grid are ignored.
            if (e.SelectedControl != mConvertDataGC) return;

            DevExpress.Utils.ToolTipControlInfo info = null;
            // The view is taken at the mouse position rather than the main view, and the handler
            // returns if that spot has no grid view.
            GridView view = mConvertDataGC.GetViewAt(e.ControlMousePosition) as GridView;
            if (view == null) return;
            GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);

            if (hi.HitTest == GridHitTest.RowCell)
            {
                // The row handle is used directly as an index into mConvertDataBS.
                cDataImportConvert thisRow = (cDataImportConvert)mConvertDataBS[hi.RowHandle];
                if (!thisRow.isDuplicate) return;
                // The tooltip key joins the hit type and row handle, for example "RowCell5". Each
                // row gets its own key, so the tooltip is shown again when the mouse moves to
                // another duplicate row.
                object o = hi.HitTest.ToString() + hi.RowHandle.ToString();
                string Text = "This item cannot be added as it already exists." +
                    "\n\tIf you want to create this item give it a new barcode.";
                info = new DevExpress.Utils.ToolTipControlInfo(o, Text);
            }

            // When info stays null, e.Info is left unset and no tooltip is shown.
            if (info != null) //set the information that should be displayed in the tooltip   
            {
                e.Info = info;
            }
        }

        #endregion

        #region Tab 03: Confirm Items (Next=Import); Prev=Preview

        /// <summary>
        /// Copies the ticked preview rows into a new list, mConfirmData, in the same order. The
        /// result is empty if nothing was ticked.
        /// </summary>
        private void LoadConfirmTable()
        {
            Predicate<cDataImportConvert> match = delegate (cDataImportConvert pData)
            {
                if (pData.ConfirmCreate) return true; else return false;
            };
            // FindAll returns a new list that holds the same row objects, so editing a confirm row
            // also changes its preview row.
            mConfirmData = mConvertData.FindAll(match);
            // The confirm grid is rebound to the new list on each call, replacing anything left
            // from an earlier visit.
            mConfirmDataBS.DataSource = mConfirmData;
        }
        /// <summary>
        /// Hides every confirm-grid column, then shows one for each mapped field. Unlike the
        /// preview, no checkbox column is kept, because by this point every row is already chosen.
        /// </summary>
        private void SetConfirmColumns()
        {
            foreach (GridColumn col in mConfirmDataGV.Columns)
            {
                col.Visible = false;
            }
            // The editors are read in order, from 1 to 25.
            SetConfirmColumnVisible(mCol01Edit.Text);
            SetConfirmColumnVisible(mCol02Edit.Text);
            SetConfirmColumnVisible(mCol03Edit.Text);
            SetConfirmColumnVisible(mCol04Edit.Text);
            SetConfirmColumnVisible(mCol05Edit.Text);
            SetConfirmColumnVisible(mCol06Edit.Text);
            SetConfirmColumnVisible(mCol07Edit.Text);
            SetConfirmColumnVisible(mCol08Edit.Text);
            SetConfirmColumnVisible(mCol09Edit.Text);
            SetConfirmColumnVisible(mCol10Edit.Text);
            SetConfirmColumnVisible(mCol11Edit.Text);
            SetConfirmColumnVisible(mCol12Edit.Text);
            SetConfirmColumnVisible(mCol13Edit.Text);
            SetConfirmColumnVisible(mCol14Edit.Text);
            SetConfirmColumnVisible(mCol15Edit.Text);
            SetConfirmColumnVisible(mCol16Edit.Text);
            SetConfirmColumnVisible(mCol17Edit.Text);
            SetConfirmColumnVisible(mCol18Edit.Text);
            SetConfirmColumnVisible(mCol19Edit.Text);
            SetConfirmColumnVisible(mCol20Edit.Text);
            SetConfirmColumnVisible(mCol21Edit.Text);
            SetConfirmColumnVisible(mCol22Edit.Text);
            SetConfirmColumnVisible(mCol23Edit.Text);
            SetConfirmColumnVisible(mCol24Edit.Text);
            SetConfirmColumnVisible(mCol25Edit.Text);
        }

        /// <summary>
        /// Confirm-grid counterpart of the other two lookups; its columns end in "1". The skips and
        /// swallowed exceptions are the same, so it can be called with any editor text.
        /// </summary>
        private void SetConfirmColumnVisible(string FieldName)
        {
            try
            {
                if (FieldName == "Select Column") return;
                if (FieldName == "-Do Not Import-") return;

                // As in the other lookups, a barcode label can only match its own branch, so the
                // separate if does not also trigger a column further down.
                if (FieldName == "Barcode")
                {
                    colBarcode1.Visible = true;
                }
                if (FieldName == "Barcode2")
                {
                    colBarcode21.Visible = true;
                }

                if (FieldName == "Item Number")
                {
                    colItemNumber1.Visible = true;
                }
                else if (FieldName == "Description")
                {
                    colDescription1.Visible = true;
                }
                else if (FieldName == "Size")
                {
                    colSize1.Visible = true;
                }
                else if (FieldName == "Attribute")
                {
                    colAttribute1.Visible = true;
                }
                else if (FieldName == "Attribute 2")
                {
                    colAttribute21.Visible = true;
                }
                else if (FieldName == "Category")
                {
                    colCategory1.Visible = true;
                }
                else if (FieldName == "Department")
                {
                    colDepartment1.Visible = true;
                }
                else if (FieldName == "SubCategory")
                {
                    colSubCategory1.Visible = true;
                }
                else if (FieldName == "Min")
                {
                    colMin1.Visible = true;
                }
                else if (FieldName == "Max")
                {
                    colMax1.Visible = true;
                }
                else if (FieldName == "Cost")
                {
                    colCost1.Visible = true;
                }
                else if (FieldName == "Price")
                {
                    colPrice1.Visible = true;
                }
                else if (FieldName == "MSRP")
                {
                    colMSRP1.Visible = true;
                }
                else if (FieldName == "Min Price")
                {
                    colMinPrice1.Visible = true;
                }
                else if (FieldName == "Price Level 1")
                {
                    colPriceLevel11.Visible = true;
                }
                else if (FieldName == "Price Level 2")
                {
                    colPriceLevel21.Visible = true;
                }
                else if (FieldName == "Price Level 3")
                {
                    colPriceLevel31.Visible = true;
                }
                else if (FieldName == "Price Level 4")
                {
                    colPriceLevel41.Visible = true;
                }
                else if (FieldName == "Price Level 5")
                {
                    colPriceLevel51.Visible = true;
                }
                else if (FieldName == "Store Price")
                {
                    colStorePrice1.Visible = true;
                }
                else if (FieldName == "Description2")
                {
                    colDescription21.Visible = true;
                }
                else if (FieldName == "Description3")
                {
                    colDescription31.Visible = true;
                }
                else if (FieldName == "Description4")
                {
                    colDescription41.Visible = true;
                }
                else if (FieldName == "Vendor")
                {
                    colVendor1.Visible = true;
                }
                else if (FieldName == "Vendor Abv Name")
                {
                    colVendorAbvName1.Visible = true;
                }
                else if (FieldName == "Vendor ItemNum")
                {
                    colVendorItemNum1.Visible = true;
                }
                else if (FieldName == "Mfg PartNum")
                {
                    colMfgPartNum1.Visible = true;
                }
                else if (FieldName == "Is Taxable")
                {
                    colIsTaxable1.Visible = true;
                }
                else if (FieldName == "UDF 1")
                {
                    colUDF11.Visible = true;
                }
                else if (FieldName == "UDF 2")
                {
                    colUDF21.Visible = true;
                }
                else if (FieldName == "UDF 3")
                {
                    colUDF31.Visible = true;
                }
                else if (FieldName == "UDF 4")
                {
                    colUDF41.Visible = true;
                }
                else if (FieldName == "UDF 5")
                {
                    colUDF51.Visible = true;
                }
                else if (FieldName == "Long Notes")
                {
                    colLongNotes1.Visible = true;
                }
                else if (FieldName == "Internal Notes")
                {
                    colNotesInternal1.Visible = true;
                }
                else if (FieldName == "Is Flash Item")
                {
                    colIsFlashItem1.Visible = true;
                }
                else if (FieldName == "StyleParentSku") colStyleParentSku1.Visible = true;
            }
            catch { }
        }

        /// <summary>
        /// Asks for a Yes/No confirmation that names the current company. Only on Yes does it set
        /// the batch limits, run the import, set the results columns and move to the results page.
        /// On No the user stays on the confirm page with nothing changed.
        /// </summary>
        private void buttonNext_Confirm_Click(object sender, EventArgs e)
        {
            string question = "Continue with the import for " + cCompany.CompanyName + "?";
            question += System.Environment.NewLine + "WARNING: This cannot be undone.";
            DialogResult dialogResult = XtraMessageBox.Show(question, "Continue?", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // tempCountLimit1 is the batch size from the spin editor, converted to an int.
                tempCountLimit1 = cConvert.ToInt(spinBatchSize.Value);
                // tempCountLimit2 is always 100 below tempCountLimit1. For example, a batch size
                // of 500 gives 400, and a batch size of 50 gives -50.
                tempCountLimit2 = tempCountLimit1 - 100;
                // The limits must be set before ProcessImportItems runs. The results columns are
                // set after it, and only then is the tab changed.
                ProcessImportItems();
                SetResultsColumns();
                xtraTabControl2.SelectedTabPage = tab04Results;
            }
        }
        /// <summary>
        /// Goes back to the preview page. mConvertData and its ticks are kept, so the user can
        /// change the selection and press Next to rebuild the confirm list.
        /// </summary>
        private void buttonPrevious_Confirm_Click(object sender, EventArgs e)
        {
            // Clearing empties the list that mConfirmDataBS is bound to. LoadConfirmTable replaces
            // it with a new list on the next Next.
            mConfirmData.Clear();
            xtraTabControl2.SelectedTabPage = tab02PreviewItems;
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container when called from Dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is only released when disposing is true, not during
            // finalization, and only if the designer created one.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
