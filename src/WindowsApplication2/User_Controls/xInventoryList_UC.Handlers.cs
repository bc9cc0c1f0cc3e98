/*
 * Event handlers and load routines for an inventory list grid control: they fill cached vendor,
 * employee and printer lists, react to toolbar buttons, context menu items and keys, and track
 * price edits made directly in the grid. Most actions that change data check offline status first,
 * open a dialog or wizard, and call LoadData to refresh the grid when it returns. Keystrokes and
 * mouse clicks reset the main form's auto-logoff timer through mainFormTrigger_Handler. The split
 * Excel export gathers the rows the current filter shows, cuts them into pages of 50000, and
 * exports each page while a custom row filter limits the grid to that page's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Common;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Wizards;
using System.Drawing.Printing;
using WindowsApplication2.Prompts;
using System.Diagnostics;
using DevExpress.XtraGrid.Localization;

namespace WindowsApplication2.User_Controls
{
    public partial class xInventoryList_UC : DevExpress.XtraEditors.XtraUserControl
    {
        #region Load Methods

        private void LoadVendors()
        {
            // Start time for the elapsed-time entry that cDebug.log_InvList writes at the end.
            DateTime dtStart = DateTime.Now;

            // Both logging handlers are detached before the bulk replace and attached again after
            // it, so loading the whole vendor list doesn't write a log entry per change.
            mVendor.ListChanged -= mVendor_ListChanged;
            mVendor.BeforeRemove -= mVendor_BeforeRemove;
            mVendor.ReplaceRange(cVendor.getAll(xMainForm.mPersMgr));
            // Max throws on an empty sequence, so maxModifyDate_Vendor is only updated when
            // vendors were loaded and otherwise keeps its previous value.
            if (mVendor.Count > 0) maxModifyDate_Vendor = mVendor.Max(c => c.ModifyDate);
            mVendor.ListChanged += mVendor_ListChanged;
            mVendor.BeforeRemove += mVendor_BeforeRemove;


            cDebug.log_InvList("Load Vendors", dtStart);
        }

        private void mVendor_BeforeRemove(Vendor deletedItem)
        {
            // Records which vendor was removed, its row state and the call stack, so the code path
            // that removed it can be traced in the log.
            cDebug.log(string.Format("InventoryList - mVendor Item Removed: {0}, RowState: {1}, Environment StackTrace: {2}", deletedItem.VendorCode, deletedItem.RowState, Environment.StackTrace), true);
        }

        private void mVendor_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only deletions carry the stack trace; every other change type logs just its kind.
            if (e.ListChangedType == ListChangedType.ItemDeleted)
                cDebug.log(string.Format("InventoryList - mVendor ListChangedType: {0}, Environment StackTrace: {1}", e.ListChangedType, Environment.StackTrace), true);
            else
                cDebug.log(string.Format("InventoryList - mVendor ListChangedType: {0}", e.ListChangedType), true);
        }

        /// <summary>
        /// Loads just active employees into list box and caches them in mEmpSimpList
        /// Sets mEmpSimpListBS datasource so the comboboxes can be bound directly to the cache
        /// Needs xMainForm.mPersMgr
        /// </summary>
        private void LoadEmployeeSimple()
        {
            DateTime dtStart = DateTime.Now;

            // Active employees come back already sorted, so the simple list built from them keeps
            // that order.
            IdeaBlade.Persistence.EntityList<Employee> LocalEmpsList = new IdeaBlade.Persistence.EntityList<Employee>();
            LocalEmpsList.ReplaceRange(cPersistenceHelper.GetEmployee_ActiveSorted(xMainForm.mPersMgr));
            List<cEmployeeSimple> LocalEmpSimpList = new List<cEmployeeSimple>();
            foreach (Employee E in LocalEmpsList)
            {
                LocalEmpSimpList.Add(new cEmployeeSimple(E));
            }
            // The list is built in a local variable first and then assigned, so mEmpSimpList and
            // the binding source switch to the finished list in one step. The field is set before
            // DataSource so anything bound to mEmpSimpListBS sees the same list as the cache.
            mEmpSimpList = LocalEmpSimpList;
            mEmpSimpListBS.DataSource = mEmpSimpList;


            cDebug.log_InvList("LoadEmployeeSimple", dtStart);
        }

        /// <summary>
        /// Loads installed printer list 
        /// </summary>
        private void LoadLabelPrinter()
        {
            PrinterSettings.StringCollection pkInstalledPrinters = PrinterSettings.InstalledPrinters;
            // Each installed printer name is appended to the printer-name editor's items; existing
            // items are not cleared.
            for (int i = 0; i < pkInstalledPrinters.Count; i++)
            {
                repositoryPrinterName.Items.Add(pkInstalledPrinters[i].ToString());
            }
        }
       
        #endregion

        #region Button Events

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Asks the main form to switch back to the inventory options view, then saves this
            // grid's layout.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.UserControlChange, eUserControlChange.CloseToInvOptions));
            SaveCurrentLayout();
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            EditItemClick();
        }

        private void mCategoryButton_Click(object sender, EventArgs e)
        {
            // The category dialog can change data the grid shows, so the list is reloaded after it
            // closes whatever it returns.
            mDialogResult = show_CategoryList(xMainForm.mPersMgr, mCompanyCode);
            LoadData();
        }

        /// <summary>
        /// This is where we create a new inventory item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mAddItem_Click(object sender, EventArgs e)
        {
			// The offline notice is shown by IsOffline_Notify itself; the handler just stops.
			if (cCompany.IsOffline_Notify(xMainForm.mPersMgr))
				return;

            if (!CheckPrereqs())
            {
                return;
            }

			if (CompanySettings.Default.isDemoVersion)
			{
				{
					// In demo mode adding is blocked once the item count reaches the limit; with a
					// limit of 50, a list of 49 items allows one more and a list of 50 shows the
					// message.
					if (!(mInventory.Count < CompanySettings.Default.DemoInvLimit))
					{
						string message = "Demo Inventory Item Limit reached";
						XtraMessageBox.Show(message);
						return;
					}
				}
			}


            if (CompanySettings.Default.Connected)
            {
                //Select the dummy item so we can edit it
                if (mInventory.Count > 0)
                {
                    // The current row becomes mSelected when the list has items, and null when it
                    // is empty, before the edit dialog opens in its new-item mode.
                    mSelected = (Inventory)mInventoryBS.Current;
                }
                else
                {
                    mSelected = null;
                }
                mInvEdit = show_EditItem(xMainForm.mPersMgr, mCompanyInfo, null, false, true, "");

                // A true result means the dialog saved an item: data is reloaded and the grid's
                // DataSource is cleared and set again to mInventoryBS so the grid binds afresh.
                if (mInvEdit)
                {
                    LoadData();
                    mInventoryListDGV.DataSource = null;
                    mInventoryListDGV.DataSource = mInventoryBS;
                }

                // Starts the main form's timer again if it is stopped when the dialog closes.
                if (xMainForm.timerControlIsStopped) mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.timerControlStart));

            }
            else
            {
                string message = "Cannot create new items while in offline mode.";
                message += Environment.NewLine + "This is to prevent duplicate items from being created.";
                XtraMessageBox.Show(message);
            }
        }

        private void mDepartmentsButton_Click(object sender, EventArgs e)
        {
            mDialogResult = show_DepartmentForm(xMainForm.mPersMgr, mCompanyCode);
            LoadData();
        }

        private void mVendorsButton_Click(object sender, EventArgs e)
        {
            // Auto-logoff is paused while the view switches to the vendor list and reset
            // afterwards.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Pause));
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.UserControlChange,eUserControlChange.ShowVendorList));
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            GenerateLabels();
        }


        private void mStyleButton_Click(object sender, EventArgs e)
        {
            ShowStyleGrid();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            show_StyleTemplateList(xMainForm.mPersMgr);
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (cCompany.IsOffline_Notify(xMainForm.mPersMgr)) return;

            // The current row is stored in mSelected before the bulk-add dialog opens; the grid is
            // only reloaded and redrawn when the dialog returns true.
            mSelected = (Inventory)mInventoryBS.Current;
            bool result = show_AddBulkItems(xMainForm.mPersMgr);
            if (result)
            {
                LoadData();
                gridView1.RefreshData();
                mInventoryListDGV.Refresh();
                mInventoryListDGV.RefreshDataSource();
                this.Refresh();
            }
        }

        private void mFilterButton_Click(object sender, EventArgs e)
        {
            // Opens the grid's filter editor with the description column as the starting column.
            gridView1.ShowFilterEditor(colDescription);
        }

        #endregion

        /// <summary>
        /// Manual locate method
        /// Takes what's typed into mBarcodeTE and attempts to find it in the data grid
        /// Shouldn't be needed, unless using a barcode scanner
        /// Now Deprecated with auto-focus of some columns and passing current column value for initial filter value when using editor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mAcceptBarcodeButton_Click(object sender, EventArgs e)
        {
			if (cCompany.IsOffline_Notify(xMainForm.mPersMgr))
				return;

            mSearchText = mBarcodeTE.Text;
            // An empty box skips the lookup; the box is cleared in both cases so the next entry
            // starts empty.
            if (mSearchText != "")
            {
                LocateItem();
            }
            mBarcodeTE.Text = "";
        }

        /// <summary>
        /// Runs a wizard to apply pricing to all selected items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mPriceChangeWizardButton_Click(object sender, EventArgs e)
        {
			if (cCompany.IsOffline_Notify(xMainForm.mPersMgr))
				return;

            // The wizard returns true when prices were applied; only then is the data reloaded and
            // every layer of the grid refreshed.
            bool result = xPriceChangeWizard.ShowWizard(xMainForm.mPersMgr);
            if (result)
            {
                LoadData();
                gridView1.RefreshData();
                mInventoryListDGV.Refresh();
                mInventoryListDGV.RefreshDataSource();
                this.Refresh();
            }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            RestoreDefaultLayout();
        }

        private void mExportExcelButton_Click(object sender, EventArgs e)
        {
            // The company setting chooses between the paged export, which writes several files,
            // and a single export.
            if (CompanySettings.Default.SplitInventoryExport)
            {
                Export_Run();
            }
            else
            {
                ExportToExcel();
            }
        }

        private void buttonEditPrices_Click(object sender, EventArgs e)
        {
			if (cCompany.IsOffline_Notify(xMainForm.mPersMgr))
				return;

            // SetPriceEditModeLock sets isPriceEditMode, and the same flag then opens or locks
            // editing on all eight price, cost and MSRP columns together.
            SetPriceEditModeLock();

            colPrice.OptionsColumn.AllowEdit = isPriceEditMode;
            colPriceLevel1.OptionsColumn.AllowEdit = isPriceEditMode;
            colPriceLevel2.OptionsColumn.AllowEdit = isPriceEditMode;
            colPriceLevel3.OptionsColumn.AllowEdit = isPriceEditMode;
            colPriceLevel4.OptionsColumn.AllowEdit = isPriceEditMode;
            colPriceLevel5.OptionsColumn.AllowEdit = isPriceEditMode;
            
            colCost.OptionsColumn.AllowEdit = isPriceEditMode;
            colMSRP.OptionsColumn.AllowEdit = isPriceEditMode;
        }

        private void buttonMarkInactive_Click(object sender, EventArgs e)
        {
			if (cCompany.IsOffline_Notify(xMainForm.mPersMgr))
				return;

            // SetInactiveEditModeLock decides isInactiveEditMode, which then controls whether the
            // inactive column can be edited.
            SetInactiveEditModeLock();
            colInactive.OptionsColumn.AllowEdit = isInactiveEditMode;
        }

        #region Grid Logic

        /// <summary>
        /// Not Used - had been a proposed solution for limiting users from opening editors
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
        }

        /// <summary>
        /// Starts a price change record for the focused price column before editing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;

            try
            {
                // The focused column is turned into the price type label stored on the change
                // record; any other column leaves it empty and nothing is recorded.
                string priceType = "";
                if (view.FocusedColumn == colPrice)
                    priceType = "Price";
                else if (view.FocusedColumn == colCost)
                    priceType = "Cost";
                else if (view.FocusedColumn == colMSRP)
                    priceType = "MSRP";
                else if (view.FocusedColumn == colPriceLevel1)
                    priceType = "Price Level 1";
                else if (view.FocusedColumn == colPriceLevel2)
                    priceType = "Price Level 2";
                else if (view.FocusedColumn == colPriceLevel3)
                    priceType = "Price Level 3";
                else if (view.FocusedColumn == colPriceLevel4)
                    priceType = "Price Level 4";
                else if (view.FocusedColumn == colPriceLevel5)
                    priceType = "Price Level 5";

                if (priceType != "")
                {
                    // The focused row handle is a grid row position, so it is mapped to its index
                    // in the data source before indexing mInventory.
                    Inventory inv = mInventory[gridView1.GetDataSourceRowIndex(view.FocusedRowHandle)];
                    // StartPriceChangeRecord runs before the editor opens;
                    // gridView1_CellValueChanged then calls UpdatePriceChangeRecord with the same
                    // label once the value is committed.
                    StartPriceChangeRecord(inv, priceType);
                }
            }
            catch
            {
            }
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;

            try
            {
                string priceType = "";
                // Uses the focused column, not e.Column, so the label matches the one given to
                // StartPriceChangeRecord when the editor opened on that cell.
                if (view.FocusedColumn == colPrice)
                    priceType = "Price";
                else if (view.FocusedColumn == colCost)
                    priceType = "Cost";
                else if (view.FocusedColumn == colMSRP)
                    priceType = "MSRP";
                else if (view.FocusedColumn == colPriceLevel1)
                    priceType = "Price Level 1";
                else if (view.FocusedColumn == colPriceLevel2)
                    priceType = "Price Level 2";
                else if (view.FocusedColumn == colPriceLevel3)
                    priceType = "Price Level 3";
                else if (view.FocusedColumn == colPriceLevel4)
                    priceType = "Price Level 4";
                else if (view.FocusedColumn == colPriceLevel5)
                    priceType = "Price Level 5";

                if (priceType != "")
                {
                    // Same row-handle-to-data-index mapping as gridView1_ShowingEditor, then the
                    // record started there is updated with the committed value.
                    Inventory inv = mInventory[gridView1.GetDataSourceRowIndex(view.FocusedRowHandle)];
                    UpdatePriceChangeRecord(inv, priceType);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gives option to disable showing field list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_HideCustomizationForm(object sender, EventArgs e)
        {
            // Keeps the context menu text in step with the customization form when the grid itself
            // closes it.
            showFieldListToolStripMenuItem.Text = "Show Field List";
        }

        /// <summary>
        /// Gives option to disable showing field list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_ShowCustomizationForm(object sender, EventArgs e)
        {
            // Counterpart of the hide handler: once the form is open, the menu item offers to hide
            // it.
            showFieldListToolStripMenuItem.Text = "Hide Field List";
        }

        #endregion


		#region Bar Code Box Stuff

        private void mBarcodeTE_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void mBarcodeTE_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

        }

        private void mShowInactiveCB_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the list with or without inactive items to match the checkbox.
            mViewInactive = mShowInactiveCB.Checked;
            LoadData();
        }
              
        /// <summary>
        /// Locates Item from Barcode Box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBarcodeTE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key typed in the barcode box counts as activity for auto-logoff.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

            // Keys.Return has the value 13, so the comparison matches the carriage return
            // character that Enter produces.
            KeyPressEventArgs KeyReturn = new KeyPressEventArgs(Convert.ToChar(Keys.Return));
            if (e.KeyChar == KeyReturn.KeyChar)
            {
                // Works the same way as the accept button but without the offline check.
                mSearchText = mBarcodeTE.Text;
                if (mSearchText != "")
                {
                    LocateItem();
                }
                mBarcodeTE.Text = "";
            }
        }

        /// <summary>
        /// Handles the hot keys
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xInventoryList_KeyDown(object sender, KeyEventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset)); 
            // Alt+P prints labels; any other key only resets auto-logoff.
            if (e.Alt == true)
            {
                if (e.KeyCode == Keys.P)
                {
                    GenerateLabels();
                }
            }
        }

        //don't think i need both of these, have both to be safe
        private void Default_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse clicks count as activity and reset the auto-logoff timer.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset)); 
        }

        private void Default_KeyPress(object sender, KeyPressEventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset)); 
        }

        /// <summary>
        ///Using this to catch KeyPress events - bubbles-up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mInventoryListDGV_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in the grid reset auto-logoff just as in the barcode box.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset)); 
        }

        #endregion

        #region Context Menu


        private void viewItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening the item from the context menu needs the view-item-details permission;
            // without it the click does nothing.
            if (cEmployee.Sec_ViewItemDetails )EditItemClick();
        }

        private void printLabelsForItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GenerateLabels();
        }

        private void showStyleMatrixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowStyleGrid();
        }

        private void showInactiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the checkbox, then sets the flag and reloads here as well, and sets the menu
            // text to the action the next click will take.
            mShowInactiveCB.Toggle();
            mViewInactive = mShowInactiveCB.Checked;
            LoadData();
            if (mViewInactive) showInactiveToolStripMenuItem.Text = "Hide Inactive";
            else showInactiveToolStripMenuItem.Text = "Show Inactive";
        }

        private void changeFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowFilterEditor(colDescription);
        }

        private void restoreDefaultLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RestoreDefaultLayout();
        }

        private void editDepartmentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mDialogResult = show_DepartmentForm(xMainForm.mPersMgr, mCompanyCode);
            LoadData();
        }

        private void editCategoriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mDialogResult = show_CategoryList(xMainForm.mPersMgr, mCompanyCode);
            LoadData();
        }

        private void editVendorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Pause));
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.UserControlChange, eUserControlChange.ShowVendorList));
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        /// <summary>
        /// Changes whether the customization from is visible
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showFieldListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowGridCustomizationForm();
        }
         
        #endregion

        #region Export

        /// <summary>
        /// Allows exporting the Inventory List to multiple .xls files with a custom page number and total
        /// </summary>
        private void Export_Run()
        {
            // Export options come from a prompt; nothing happens unless it returns with isContinue
            // set.
            cExportOptions result = xExportPrompt.ShowForm("");
            if (result.isContinue)
            {
                //get ready to split the export
                int newpageSize = 50000;
                int dataSourceRowIndex;
                // RowCount counts the rows the view currently shows, after its filter.
                int totalCount = gridView1.RowCount;
                EntityList<Inventory> inv_ListFinal = new EntityList<Inventory>();
				List<int> invRowIndexList = new List<int>();

                //retain original active filter
                string origFilter = gridView1.ActiveFilterString;


                //get inv items that match the current filter by getting the variable index from the filter.
                for (int i = 0; i < totalCount; i++)
                {
                    // Visible positions are turned into row handles; negative handles are skipped,
                    // and data indexes outside mInventory are dropped, so the list holds valid
                    // mInventory indexes in display order.
                    int rowHandle = gridView1.GetVisibleRowHandle(i);
                    if (rowHandle > -1)
                    {
                        dataSourceRowIndex = gridView1.GetDataSourceRowIndex(rowHandle);
                        if (dataSourceRowIndex > -1)
                        {
                            if (dataSourceRowIndex < mInventory.Count)
                            {
                                invRowIndexList.Add(dataSourceRowIndex);
                            }
                        }
                    }
                }

                // declare loop iteration variables
                int pageCountTotal;
                int pageCountCurrent = 1;
                int pageCountTruncated;

                // get loop prerequisties
                pageCountTotal = invRowIndexList.Count / newpageSize;
                pageCountTruncated = Convert.ToInt32(decimal.Truncate(pageCountTotal));
                pageCountTruncated += 1;
                _myLocalizer.PageTotal = pageCountTruncated;

                // The base file name is kept because result.FileName is overwritten with a page
                // number for each file.
                string fileName = result.FileName;
                // loop
                while (invRowIndexList.Count > newpageSize)
                {
                    //split inv list
                    List<int> invRowIndexList_Truncated = invRowIndexList.Take(newpageSize).ToList();
                    invRowIndexList.RemoveRange(0, newpageSize);

                    //export file (half)
                    result.FileName = string.Format("{0}{1}", fileName, pageCountCurrent);
                    // The localizer's page number and total are set before each export so the
                    // exported file shows them.
                    _myLocalizer.PageNum = pageCountCurrent;
                    pageCountCurrent++;
                    Export_Run(result, invRowIndexList_Truncated);
                }
                // export file(remaining)
                result.FileName = string.Format("{0}{1}", fileName, pageCountCurrent);
                _myLocalizer.PageNum = pageCountCurrent;
                Export_Run(result, invRowIndexList);
                    
                // end loop

                //reset localizer values
                //set filter to original filter
                gridView1.CustomRowFilter += GridView1_CustomRowFilter_clear;
                gridView1.ActiveFilterString = origFilter;
                gridView1.CustomRowFilter -= GridView1_CustomRowFilter_clear;

                // Page values are reset to zero after the export.
                _myLocalizer.PageNum = 0;
                _myLocalizer.PageTotal = 0;
                XtraMessageBox.Show("Export Complete.");
            }
        }
        /// <summary>
        /// Grabs the current filter and applies it exporting functions use it to set the correct list of Inventory Items
        /// </summary>
        /// <param name="aResult"></param>
        private void Export_Run(cExportOptions aResult, List<int> rowList)
        {
            // set repo rowlist variable - which will be utilized in the CustomRowFilter event 
            _rowList = rowList;
                                       
            // subscribe to event that uses rowlist variable 
            gridView1.CustomRowFilter += GridView1_CustomRowFilter;

            // call export function 
            cExport.Export_Run(aResult, gridView1); 
                                
            // unsubscribe event 
            gridView1.CustomRowFilter -= GridView1_CustomRowFilter;
        }

        #endregion

    }
}
