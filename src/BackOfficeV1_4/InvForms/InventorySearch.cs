/*
 * Shows the company's inventory in a DevExpress grid and fills it page by page on a
 * BackgroundWorker. DoLoad asks the view model for counts, then starts the worker. Each completed
 * page either starts the next page, using the last ItemNum as a cursor, or ends the load and
 * records the latest ModifyDate. Later loads can pass that date to GetList. The form is handed out
 * as a single instance; closing it only hides it, so the loaded list survives between openings.
 * Row edits, label printing, style grids, barcode lookup, exports and in-grid price edits all work
 * from the focused row or from that list.
 */
using BackOfficeV1_4.AWS.S3;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.InvClasses;
using BackOfficeV1_4.Prompts;
using BackOfficeV1_4.Settings;
using BackOfficeV1_4.ViewModel;
using DevExpress.XtraEditors;
using Model;
using Model.ModelHelpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BackOfficeV1_4.InvForms
{
    public partial class InventorySearch : DevExpress.XtraEditors.XtraForm
    {
        string html;

        /// <summary>
        /// View model that supplies the total count, the loaded count, each page of rows and the
        /// full entity for an ItemNum.
        /// </summary>
        InventorySearchViewModel _vm;
        /// <summary>
        /// List the grid is bound to; DoWork replaces it with a new list on every page, so it must
        /// be rebound after each page.
        /// </summary>
        private List<InvSearchView> _invVMList;
        /// <summary>
        /// Inactive rows collected while inactive items are shown; DoLoad appends them again
        /// whenever inactive items are switched back on.
        /// </summary>
        private List<InvSearchView> _invInactive;
        /// <summary>
        /// True while RecurseEdit is running, including its nested calls.
        /// </summary>
        private bool _loading;
        /// <summary>
        /// Images parsed from the hovered row's ImageUrl JSON; only the first one is displayed.
        /// </summary>
        private BindingList<S3Image> _s3Images;
        /// <summary>
        /// ImageUrl JSON of the row whose image is on show; an empty string makes the next hover
        /// parse again.
        /// </summary>
        private string _currentImage;
        //Tooltip Stuff
        private string _mousePosition;
        private DateTime _timestamp;

        private bool _includeInactive;

        private int _currentPage;

        /// <summary>
        /// Start time of the current load, used by the timing log entries.
        /// </summary>
        private DateTime loadStart;

        /// <summary>
        /// Whether inactive items are included; flipped by the checkbox and read by DoWork on the
        /// worker thread.
        /// </summary>
        bool _showInactive;
        /// <summary>
        /// The one shared instance returned by GetInstance.
        /// </summary>
        private static InventorySearch _inventorySearch;
  

        /// <summary>
        /// One-shot flags, so the 20000 and 50000 timing entries are each logged once for the life
        /// of the instance.
        /// </summary>
        bool _debug1 = true;
        bool _debug2 = true;

        /// <summary>
        /// Paging cursor passed to GetList. It is null before the first complete load, the last
        /// loaded ItemNum while pages are coming in, and 0 after a load has finished.
        /// </summary>
        long? maxId = null;

        /// <summary>
        /// Set by DoWork when a page comes back empty; that stops the paging loop.
        /// </summary>
        bool _overrideExit;

        /// <summary>
        /// Set when DoLoad is called while the worker is busy; the final page then starts one more
        /// DoLoad.
        /// </summary>
        private bool _reloadPending;

        /// <summary>
        /// Latest ModifyDate seen after a complete load, kept separately for active and inactive
        /// loads and passed to GetList by DoWork.
        /// </summary>
        DateTime? modifyDate = null;
        DateTime? modifyDateInactive = null;

        /// <summary>
        /// Read once from company settings in the constructor, so a change to that setting only
        /// applies to a new instance.
        /// </summary>
        private bool _showImageOnHover;

        /// <summary>
        /// Creates the view model on the shared persistence manager and starts with empty lists;
        /// data is only fetched when the form's Load event calls DoLoad.
        /// </summary>
        public InventorySearch()
        {
            InitializeComponent();
            _vm = new InventorySearchViewModel(cPersMgr.mPersMgr);
            _invVMList = new List<InvSearchView>();
            _invInactive = new List<InvSearchView>();
            _showImageOnHover = CompanySettings.Default.Inventory_Display_Image;
        }

        /// <summary>
        /// Creates the form on first use and again after it has been disposed; otherwise it returns
        /// the same instance, with its grid already loaded.
        /// </summary>
        public static InventorySearch GetInstance
        {
            get
            {
                if (_inventorySearch == null || _inventorySearch.IsDisposed)
                {
                    _inventorySearch = new InventorySearch();
                }
                return _inventorySearch;
            }
        }

        private void InventorySearch_Load(object sender, EventArgs e)
        {
            // These assignments replace the field names set in the designer. They run before the
            // first DoLoad binds any data, so the columns bind by these names.
            colIsARPayment.FieldName = "IsARPayment";
            colIsFlashItem.FieldName = "IsFlashItem";
            colIsStyleMainItem.FieldName = "IsStyleMainItem";
            colIsTaxable.FieldName = "IsTaxable";
            colMSRP.FieldName = "Msrp";
            colUDF1.FieldName = "Udf1";
            colUDF2.FieldName = "Udf2";
            colUDF3.FieldName = "Udf3";
            colUDF4.FieldName = "Udf4";
            colUDF5.FieldName = "Udf5";
            colMfgPartNum.FieldName = "MfgPartNum";
            VendorItemNum.FieldName = "MfgPartNum";

            DoLoad(_showInactive);
        }


        /// <summary>
        /// Async void, so callers do not wait for it. Exceptions thrown inside the try block show
        /// up in a message box and are not passed back to the caller.
        /// </summary>
        private async void DoLoad(bool showInactive)
        {
            // A reload requested while pages are still loading runs once the current load ends.
            if (bgwLoadingInventory.IsBusy)
            {
                _reloadPending = true;
                return;
            }
            try
            {
                // Initialize returns the total item count for the chosen active or inactive mode;
                // ListCount is the loaded count that the paging loop compares against.
                int tc = await _vm.Initialize(showInactive);
                txtTotalItemCount.Text = tc.ToString();
                txtLoadedCount.Text = _vm.ListCount.ToString();
                pnlLoading.Visible = true;

                // Centers the spinner in the loading panel. With the panel at 1038x762 and the
                // spinner at 112x116, the spinner goes to (519-56, 381-58) = (463, 323). The label
                // is centered on the form's width, 5 px below the spinner.
                int ttPH = pcSpinner.Height / 2;
                int ttPW = pcSpinner.Width / 2;
                int h = pnlLoading.Height / 2;
                int w = pnlLoading.Width / 2;
                pcSpinner.Location = new Point(w - ttPW, h - ttPH);
                lblStatus.Location = new Point((Width / 2) - (lblStatus.Width / 2), pcSpinner.Location.Y + pcSpinner.Height + 5);
                txtLoadedCount.Text = this._vm.ListCount.ToString();
                loadStart = DateTime.Now;


                // Drops inactive rows from the bound list. They come back only from the
                // _invInactive cache, and only when inactive items are shown.
                _invVMList.RemoveAll(x => x.Inactive == true);
                if (showInactive) _invVMList.AddRange(_invInactive);

                // DoWork reads the fields _showInactive, maxId and the modify dates, not the
                // showInactive parameter.
                bgwLoadingInventory.RunWorkerAsync();

                colUDF1.Caption = cCompany.UDF1Label;
                colUDF2.Caption = cCompany.UDF2Label;
                colUDF3.Caption = cCompany.UDF3Label;
                colUDF4.Caption = cCompany.UDF4Label;
                colUDF5.Caption = cCompany.UDF5Label;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("There was an issue loading requested data: " + ex.Message);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Reloads even when AddItem returns null.
            var inv = _vm.AddItem();
            if (inv != null)
            {
            }
            DoLoad(_showInactive);
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // When the barcode box has focus, Edit runs the barcode lookup instead of opening the
            // focused grid row.
            if (textBarcodeSearch.Focused)
            {
                buttonBarcodeSearch_Click(new object(), new System.EventArgs());    // For some reason the nested fine outright edit option isn't working. Do the same task here as I do with the barcode search.
            }
            else RecurseEdit(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// Opens the edit dialog for a row, then acts on how the dialog was closed. Next and
        /// Previous move focus and call this method again, so each step nests one more call. When a
        /// nested edit ends with save, DoLoad runs inside the innermost call.
        /// </summary>
        private void RecurseEdit(int handle)
        {
            _loading = true;
            try
            {
                if (cEmployee.hasRight("BackOffice - Inventory - View Details"))
                {
                    // Row handles follow the grid's sort and filter, so the handle is mapped to
                    // its index in the data source before reading the binding source.
                    int index = gridView1.GetDataSourceRowIndex(handle);
                    InvSearchView isv = bsInventoryList[index] as InvSearchView;

                    long id = isv.ItemNum;
                    Model.Inventory inv = _vm.GetItemEntity(id);
                    // If the dialog does not return OK, the result stays at rollback, so closing
                    // the dialog in any other way rolls back the checkpoint.
                    InventoryNavigationEnum retVal = InventoryNavigationEnum.EXIT_WITH_ROLLBACK;
                    using (xInvEdit frm = new xInvEdit(inv, false))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            retVal = frm.CustDialogResult;
                        }
                    }

                    // Fetches this one item again after the dialog closes, whatever the result
                    // was.
                    cInventory.getSingle(Form1.mPersMgr, inv.ItemNum, cCompany.StrategyVar);

                    // Next is bounded by the binding source count. For example, on handle 4 with 5
                    // rows, Next has nowhere to go, so the navigation simply ends.
                    int maxHandle = bsInventoryList.Count;
                    switch (retVal)
                    {
                        case InventoryNavigationEnum.NEXT_ITEM:  //Move forward
                            int h = (handle + 1);
                            if (h < maxHandle)
                            {
                                gridView1.FocusedRowHandle = h;
                                RecurseEdit(h);
                            }

                            break;
                        case InventoryNavigationEnum.PREVIOUS_ITEM:  //Move Backwards
                            int bh = (handle - 1);
                            if (bh >= 0)
                            {
                                gridView1.FocusedRowHandle = bh;
                                RecurseEdit(bh);
                            }
                            break;
                        case InventoryNavigationEnum.EXIT_WITH_ROLLBACK:    //Cancel Form (Rollback)
                            cPersMgr.RollbackCheckpoint();
                            break;
                        case InventoryNavigationEnum.EXIT_WITH_SAVE:    //Save Form
                            DoLoad(_showInactive);
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                // _loading is also reset after the catch block, so it ends up false on every path.
                Console.WriteLine(ex.Message);
                if (CompanySettings.Default.isDebugMode) MessageBox.Show("Error: " + ex.Message);
                _loading = false;
            }

            _loading = false;
        }

        private void gcControl_Click(object sender, EventArgs e)
        {
        }

        private void buttonPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the focused row. When there is no valid row, the exception is shown in
                // debug mode and logged otherwise.
                InvSearchView isv = bsInventoryList[gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle)] as InvSearchView;

                long id = isv.ItemNum;

                Model.Inventory inv = _vm.GetItemEntity(id);

                xLabelSingle.ShowForm(inv);

            }
            catch (Exception ex)
            {
                if (CompanySettings.Default.isDebugMode) MessageBox.Show("Error: " + ex.Message);
                else cDebug.log_ExMessage(ex, ex.StackTrace);
            }
        }

        private void btnManageStyleTemplates_Click(object sender, EventArgs e)
        {
            Style_Matrix.Style_Templates.xStyleTemplateList.ShowForm(cPersMgr.mPersMgr);
        }

        private void btnStyleMatrix_Click(object sender, EventArgs e)
        {
            ShowStyleGrid();
        }

        /// <summary>
        /// String.Join turns null parts into empty strings. So "Shirt", null, null, null, "Acme"
        /// becomes "Shirt" followed by four spaces and "Acme".
        /// </summary>
        private string StyleDescription(InvSearchView invSearchView)
        {
            return String.Join(" ", new String[] { invSearchView.Description, invSearchView.Description2, invSearchView.Description3, invSearchView.Description4, invSearchView.Vendor });
        }

        private void ShowStyleGrid()
        {
            // Negative handles, such as the auto-filter row, group rows or no focus at all, stop
            // here before any binding-source lookup.
            Int32.TryParse(gridView1.FocusedRowHandle.ToString(), out int focusedItem);
            if (focusedItem < 0) return;

            InvSearchView isv;
            if ((isv = bsInventoryList[gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle)] as InvSearchView) == null) return;

            string styleDescription = StyleDescription(isv);

            long id = isv.ItemNum;

            Model.Inventory inv = _vm.GetItemEntity(id);

            // The style grid gets the full entity list and the focused item. The handle it returns
            // is then selected in this grid.
            int handle = Style_Matrix.xStyleGrid.ShowForm(cPersMgr.mPersMgr, _vm.GetEntityList(), _vm.GetItemEntity(id));
            gridView1.SelectRow(handle);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Runs on the UI thread after each page. It keeps paging while the loaded count has not
        /// passed ListCount, the last page was not empty, and nothing failed or was cancelled.
        /// Otherwise it finishes the load.
        /// </summary>
        private void bgwLoadingInventory_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            int pageSize = CompanySettings.Default.InventoryPageSize;

            if (_invVMList.Count <= _vm.ListCount && _overrideExit == false && e.Error == null && !e.Cancelled)
            {
                // The last ItemNum in the merged list becomes the cursor for the next page.
                maxId = _invVMList.LastOrDefault().ItemNum;

                bgwLoadingInventory.RunWorkerAsync();
                // After the first page the grid is usable; the small spinner and the cancel button
                // mark that more pages are still loading.
                pcSmallLoad.Visible = true;
                btnCancelQuery.Visible = true;
            }
            else
            {
                pcSmallLoad.Visible = false;
                btnCancelQuery.Visible = false;

                if (e.Error != null) cDebug.log_Exception(e.Error);

                // Modify dates are recorded and maxId set to 0 only after a load finishes without
                // error or cancellation. A cancelled load keeps its cursor.
                if (e.Error == null && !e.Cancelled)
                {
                    if (_showInactive)
                        modifyDateInactive = _invInactive.Max(x => x.ModifyDate);
                    modifyDate = _invVMList.Max(x => x.ModifyDate);
                    maxId = 0;
                    cDebug.log_InvList("Total Entity Load", loadStart, "bgwLoadingInventory_RunWorkerCompleted");
                }

                // Runs the reload that was queued while the worker was busy. It is queued once,
                // however many requests came in.
                if (_reloadPending)
                {
                    _reloadPending = false;
                    DoLoad(_showInactive);
                }
            }



            int count = _invVMList.Count;

            if (_debug1 && count >= 20000)
            {
                _debug1 = false;
                cDebug.log_InvList("20000 Entity Load", loadStart, "bgwLoadingInventory_RunWorkerCompleted");
            }

            if (_debug2 && count >= 50000)
            {
                _debug2 = false;
                cDebug.log_InvList("50000 Entity Load", loadStart, "bgwLoadingInventory_RunWorkerCompleted");
            }

            // Rebinding is required because DoWork replaced _invVMList with a new list. Setting
            // the DataSource again points the grid at the merged rows.
            bsInventoryList.DataSource = _invVMList;
            gridView1.RefreshData();
            txtLoadedCount.Text = _invVMList.Count.ToString();
            // The full-form loading panel is hidden after the first page; later pages are shown
            // only by the small spinner.
            pnlLoading.Visible = false;
            pnlLoading.SendToBack();
        }

        /// <summary>
        /// Runs on a worker thread and fetches one page. When inactive items are shown, the
        /// inactive modify date takes the place of the active one.
        /// </summary>
        private void bgwLoadingInventory_DoWork(object sender, DoWorkEventArgs e)
        {
            DateTime? modDate = modifyDate;
            if (_showInactive)
                modDate = (DateTime?)modifyDateInactive;

            var v = _vm.GetList(_showInactive, maxId, modDate);

            if (v.Count > 0)
            {
                if (_showInactive)
                {
                    // Union keeps the first of any items that compare equal, so rows already in
                    // the list are kept and only new ones are added.
                    _invInactive = _invInactive.Union(v).ToList();
                }
                _invVMList = _invVMList.Union(v).ToList();
            }

            // An empty page ends the loop even if the loaded count is still at or below ListCount.
            _overrideExit = v.Count == 0 ? true : false;
            // Cancellation is only checked after the page has been merged, so the rows fetched in
            // that page stay in the list.
            e.Cancel = bgwLoadingInventory.CancellationPending;
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            var ecf = xExportPrompt.ShowForm("");
            if (ecf.isContinue == false) return;

            // Builds "folder\name" plus the chosen extension, for example "C:\out" and "items"
            // with ".xlsx" gives "C:\out\items.xlsx".
            string exportFilePath = ecf.FolderPath + "\\" + ecf.FileName + ecf.FileType;

            // The document is built from the grid, so the export follows the grid's current
            // columns and filter. An extension not listed below writes nothing.
            printableComponentLink1.CreateDocument();
            if (ecf.FileType == ".xls")
                printableComponentLink1.PrintingSystem.ExportToXls(exportFilePath);
            else if (ecf.FileType == ".xlsx")
                printableComponentLink1.PrintingSystem.ExportToXlsx(exportFilePath);
            else if (ecf.FileType == ".pdf")
                printableComponentLink1.PrintingSystem.ExportToPdf(exportFilePath);
            if (ecf.FileType == ".csv")
                printableComponentLink1.PrintingSystem.ExportToCsv(exportFilePath);
        }

        private void buttonAddBulk_Click(object sender, EventArgs e)
        {
            if (cEmployee.hasRight("BackOffice - Inventory - Add Items"))
            {
                xInvBulkAdd.ShowForm();
                DoLoad(_showInactive);
            }
        }

        /// <summary>
        /// Shows a hover image for the SKU and Description cells when the company setting is on.
        /// Work is only done when the pointer reaches a new row key, such as "12 - ABC100". Moving
        /// across the same row leaves the panel as it is.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == gcControl && _showImageOnHover)
            {
                var View = gcControl.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                var hitInfo = View.CalcHitInfo(e.ControlMousePosition);
                #region grid tooltip
                if (hitInfo.InRowCell)
                {
                    try
                    {
                        string sku = View.GetRowCellDisplayText(hitInfo.RowHandle, colSku);
                        string columnH = string.Concat(hitInfo.RowHandle, " - ", sku);
                        if (_mousePosition == null || columnH != _mousePosition)
                        {
                            _mousePosition = columnH;
                            if (hitInfo.Column.Name == colSku.Name || hitInfo.Column.Name == colDescription.Name)
                            {

                                // The tooltip text is the SKU, keyed by the row so that it updates
                                // when the row changes.
                                e.Info = new DevExpress.Utils.ToolTipControlInfo(columnH, sku);
                                try
                                {
                                    if (hitInfo.RowHandle > -1)
                                    {
                                        InvSearchView isv = bsInventoryList[gridView1.GetDataSourceRowIndex(hitInfo.RowHandle)] as InvSearchView;

                                        if (String.IsNullOrWhiteSpace(isv.ImageUrl) == false)
                                        {
                                            // The JSON is parsed again only when the hovered row's
                                            // ImageUrl differs from the cached one.
                                            if (isv.ImageUrl != _currentImage)
                                            {
                                                _currentImage = isv.ImageUrl;
                                                try
                                                {
                                                    List<S3Image> tmp = JsonConvert.DeserializeObject<List<S3Image>>(isv.ImageUrl);
                                                    _s3Images = new BindingList<S3Image>(tmp);
                                                }
                                                catch (Exception ez)
                                                {
                                                    cDebug.log_Exception(ez);
                                                }

                                                var url = _s3Images.FirstOrDefault()?.imagePublicUrl;
                                                if (String.IsNullOrWhiteSpace(url) == false)
                                                {
                                                    // The panel is centered on the form rather than
                                                    // placed at the pointer. For example, a 225x323
                                                    // panel on a 1038x762 form goes to (519-112,
                                                    // 381-161) = (407, 220).
                                                    _webBrowser.DocumentText = AWSS3.buildHTMLScalableImg(url);
                                                    toolTipPanel.Visible = true;

                                                    int ttPH = toolTipPanel.Height / 2;
                                                    int ttPW = toolTipPanel.Width / 2;
                                                    int h = Height / 2;
                                                    int w = Width / 2;
                                                    toolTipPanel.Location = new Point(w - ttPW, h - ttPH);
                                                }
                                                else
                                                {
                                                    // Clearing the cache makes a later hover on this row
                                                    // try again.
                                                    _currentImage = string.Empty;
                                                    toolTipPanel.Visible = false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            _currentImage = string.Empty;
                                            toolTipPanel.Visible = false;
                                        }
                                    }
                                }
                                catch (Exception ez)
                                {
                                    cDebug.log_Exception(ez);

                                    _currentImage = string.Empty;
                                }
                            }
                            else
                            {
                                _currentImage = string.Empty;
                                toolTipPanel.Visible = false;
                            }
                        }
                    }
                    catch
                    {
                        _currentImage = string.Empty;
                        toolTipPanel.Visible = false;
                    }
                }
                #endregion grid tooltip
            }
            else if (e.Info == null && e.SelectedControl == gcControl)
            {
                _currentImage = string.Empty;
                toolTipPanel.Visible = false;
            }
        }

        private void pcSpinner_Click_1(object sender, EventArgs e)
        {
            lblStatus.Text = "Sorry for the delay, just a few more records..";
        }

        /// <summary>
        /// Every close request only hides the form. This keeps the instance that GetInstance
        /// returns, along with its loaded data.
        /// </summary>
        private void InventorySearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void ckIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Flips the flag instead of reading Checked, so the two stay in step only while every
            // change goes through this handler.
            _showInactive = !_showInactive;
            DoLoad(_showInactive);
        }

        private void btnCancelQuery_Click(object sender, EventArgs e)
        {
            // Cancel the asynchronous operation.
            if (bgwLoadingInventory.WorkerSupportsCancellation == true &&
                bgwLoadingInventory.CancellationPending == false &&
                bgwLoadingInventory.IsBusy == true)
            {
                bgwLoadingInventory.CancelAsync();
            }
        }

        private void gcControl_DoubleClick(object sender, EventArgs e)
        {
            RecurseEdit(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// Clears the box first, so each scan starts with an empty box. If the item is in the grid,
        /// it opens through RecurseEdit so Next and Previous work. If not, it opens alone.
        /// </summary>
        private void buttonBarcodeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string barcode = textBarcodeSearch.Text;
                textBarcodeSearch.Text = "";
                if (barcode != "")
                {
                    Model.Inventory inv = cBarcode.FindInventoryItem(barcode, cCompany.StrategyVar);

                    if (!cInventory.isNullEntity(inv))
                    {
                        long tmpId = inv.ItemNum;
                        // FindIndex gives -1 when the item is not in the loaded list. The grid
                        // then gives no row handle of 0 or more, and the else branch opens the
                        // item on its own.
                        int i = _invVMList.FindIndex(x => x.ItemNum == tmpId);

                        int handle = gridView1.GetRowHandle(i);
                        if (handle >= 0)
                        {
                            gridView1.FocusedRowHandle = handle;
                            RecurseEdit(gridView1.FocusedRowHandle);
                        }
                        else
                        {
                            using (xInvEdit frm = new xInvEdit(inv, false))
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    // Do nothing
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void textBarcodeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter in the barcode box runs the same search as the Search button.
                char keyInput = (char)13;   //Enter key
                if (e.KeyChar == keyInput)
                {
                    buttonBarcodeSearch_Click(new Object(), new EventArgs());
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void buttonPriceChangeWizard_Click(object sender, EventArgs e)
        {
            xPriceChangeWizard.ShowWizard(cPersMgr.mPersMgr);
            DoLoad(_showInactive);
        }
        #region Edit Prices

        public event EventHandler CloseButtonClicked;

        /// <summary>
        /// Turns editing on or off for the seven price columns, which are bound to the *Temp
        /// fields. While editing is on, the other commands and the barcode box are disabled, so no
        /// reload, add or navigation can run until prices are saved or discarded.
        /// </summary>
        private void SetPriceColumnEdit(bool status)
        {
            colCost.OptionsColumn.AllowEdit = status;
            colPrice.OptionsColumn.AllowEdit = status;
            colPriceLevel1.OptionsColumn.AllowEdit = status;
            colPriceLevel2.OptionsColumn.AllowEdit = status;
            colPriceLevel3.OptionsColumn.AllowEdit = status;
            colPriceLevel4.OptionsColumn.AllowEdit = status;
            colPriceLevel5.OptionsColumn.AllowEdit = status;

            buttonAdd.Enabled = !status;
            buttonEdit.Enabled = !status;
            buttonClose.Enabled = !status;
            buttonPrintLabel.Enabled = !status;
            btnStyleMatrix.Enabled = !status;
            btnManageStyleTemplates.Enabled = !status;
            buttonAddBulk.Enabled = !status;
            textBarcodeSearch.Enabled = !status;
            buttonBarcodeSearch.Enabled = !status;
            buttonPriceChangeWizard.Enabled = !status;
            btnExportExcel.Enabled = !status;
            ckIncludeInactive.Enabled = !status;
        }

        private void btnEditPrices_Click(object sender, EventArgs e)
        {
            // The button caption holds the edit state: "Edit Prices" enters edit mode, and "Save
            // Prices" asks whether to save. Yes queues the changes, No discards them, and Cancel
            // stays in edit mode.
            if (btnEditPrices.Text == "Edit Prices")
            {
                btnEditPrices.Text = "Save Prices";
                SetPriceColumnEdit(true);
            }
            else if (btnEditPrices.Text == "Save Prices")
            {
                DialogResult result = XtraMessageBox.Show("Save Price Changes?", "Confirm", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    // Only rows flagged with _priceModified are checked. Each column whose temp
                    // value differs from the stored one becomes its own queued update.
                    var priceMod = _invVMList.FindAll(x => x._priceModified == true);

                    var priceUpdates = new List<cInvPriceUpdateItem>();
                    foreach (var val in priceMod)
                    {
                        decimal dNew = 0.0m;
                        string modType = "InvList Price Update";
                        string ip = cWkst.LocationId;
                        string deviceName = "HeadOffice";
                        var pEmpId = cEmployee.EmployeeId;
                        // An employee with no id is recorded as 0.
                        long empId = pEmpId.HasValue ? (long)pEmpId : 0;

                        string columnName = "";

                        // For example, Cost 4.50 with CostTemp 5.00 queues one "Cost" update of
                        // 5.00. A temp value cleared to null is queued as 0.
                        if (val.Cost != val.CostTemp)
                        {
                            columnName = "Cost";
                            dNew = val.CostTemp.HasValue ? (decimal)val.CostTemp : 0.0m;
                            var cipu = new cInvPriceUpdateItem(val.ItemNum, dNew, modType, ip, deviceName, empId, columnName);
                            priceUpdates.Add(cipu);
                        }
                        if (val.PriceTemp != val.Price)
                        {
                            columnName = "Price";
                            dNew = val.PriceTemp.HasValue ? (decimal)val.PriceTemp : 0.0m;
                            var cipu = new cInvPriceUpdateItem(val.ItemNum, dNew, modType, ip, deviceName, empId, columnName);
                            priceUpdates.Add(cipu);
                        }
                        if (val.PriceLevel1 != val.PriceLevel1Temp)
                        {
                            columnName = "PriceLevel1";
                            dNew = val.PriceLevel1Temp.HasValue ? (decimal)val.PriceLevel1Temp : 0.0m;
                            var cipu = new cInvPriceUpdateItem(val.ItemNum, dNew, modType, ip, deviceName, empId, columnName);
                            priceUpdates.Add(cipu);
                        }
                        if (val.PriceLevel2 != val.PriceLevel2Temp)
                        {
                            columnName = "PriceLevel2";
                            dNew = val.PriceLevel2Temp.HasValue ? (decimal)val.PriceLevel2Temp : 0.0m;
                            var cipu = new cInvPriceUpdateItem(val.ItemNum, dNew, modType, ip, deviceName, empId, columnName);
                            priceUpdates.Add(cipu);
                        }
                        if (val.PriceLevel3 != val.PriceLevel3Temp)
                        {
                            columnName = "PriceLevel3";
                            dNew = val.PriceLevel3Temp.HasValue ? (decimal)val.PriceLevel3Temp : 0.0m;
                            var cipu = new cInvPriceUpdateItem(val.ItemNum, dNew, modType, ip, deviceName, empId, columnName);
                            priceUpdates.Add(cipu);
                        }
                        if (val.PriceLevel4 != val.PriceLevel4Temp)
                        {
                            columnName = "PriceLevel4";
                            dNew = val.PriceLevel4Temp.HasValue ? (decimal)val.PriceLevel4Temp : 0.0m;
                            var cipu = new cInvPriceUpdateItem(val.ItemNum, dNew, modType, ip, deviceName, empId, columnName);
                            priceUpdates.Add(cipu);
                        }
                        if (val.PriceLevel5 != val.PriceLevel5Temp)
                        {
                            columnName = "PriceLevel5";
                            dNew = val.PriceLevel5Temp.HasValue ? (decimal)val.PriceLevel5Temp : 0.0m;
                            var cipu = new cInvPriceUpdateItem(val.ItemNum, dNew, modType, ip, deviceName, empId, columnName);
                            priceUpdates.Add(cipu);
                        }

                        //Just to Rollback Changes (Do not save anything
                        if (val.RowState == DataRowState.Modified)
                        {
                            var q = val.Table.Columns;
                            var results = "ChangedColumns: ";
                            foreach (DataColumn n in q)
                            {
                                try
                                {
                                    string columnName2 = n.ColumnName;
                                    object CurrentValue = val[columnName2, DataRowVersion.Current];
                                    object OriginalValue = val[columnName2, DataRowVersion.Original];
                                    var currentValue = CurrentValue.ToString();
                                    var originalValue = OriginalValue.ToString();
                                    if (currentValue != originalValue)
                                    {
                                        results += Environment.NewLine + columnName2 +
                                            ": OldValue: " + originalValue +
                                            ", NewValue: " + currentValue;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                                }
                            }
                            // RejectChanges sets every column of the row back to its original
                            // version after the updates have been queued.
                            val.RejectChanges();
                        }
                    }

                    if (priceUpdates.Count > 0)
                    {
                        // Nothing is queued when no column changed, but edit mode is still left.
                        cInvPriceChange.AddToQueue(priceUpdates);
                    }
                    btnEditPrices.Text = "Edit Prices";
                    SetPriceColumnEdit(false);
                }
                else if (result == DialogResult.No)
                {
                    var priceMod = _invVMList.FindAll(x => x._priceModified == true);
                    foreach (var val in priceMod)
                    {
                        // Discarding copies each stored value back into its temp field.
                        // RefreshData then shows the old prices again.
                        val.CostTemp = val.Cost;
                        val.PriceTemp = val.Price;
                        val.PriceLevel1Temp = val.PriceLevel1;
                        val.PriceLevel2Temp = val.PriceLevel2;
                        val.PriceLevel3Temp = val.PriceLevel3;
                        val.PriceLevel4Temp = val.PriceLevel4;
                        val.PriceLevel5Temp = val.PriceLevel5;
                    }
                    btnEditPrices.Text = "Edit Prices";
                    SetPriceColumnEdit(false);
                    gridView1.RefreshData();
                }
            }
        }

        #endregion

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Updates prices from preferred margins only for employees with the Change Prices right,
        /// and only after confirmation. Failures are logged and shown.
        /// </summary>
        private void buttonUpdatePMargin_Click(object sender, EventArgs e)
        {
            if (cEmployee.hasRight("BackOffice - Inventory - Change Prices"))
            {
                DialogResult result = XtraMessageBox.Show("This will update prices based on Preferred Margins. Continue?", "Confirm", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    try
                    {
                        cInvPMarginUpdate.UpdateAll();
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                        XtraMessageBox.Show("The margin price update did not complete.");
                    }
                }
            }
        }
    }
}
