/*
 * Lists purchase order headers in a DevExpress master-detail grid, with each header able to expand
 * into its detail lines through the "PODetails" relation. The view combo is where loading starts.
 * ChangePOFilterAlt turns the chosen text into a list of statuses, shows or hides the date-range
 * controls and sets up the Back Order filter and formatting. It then calls LoadData, which fills
 * mPoHeader and, when the PurchaseUseHeaderList setting is on, wraps it in cPoHeaderItem rows. The
 * Edit, New and Receive buttons each check an employee right and open xPurchaseEdit modally, then
 * refresh one row or reload the list. Both grid layouts are kept as byte arrays in settings and
 * restored once in the constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using Model;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using System.Linq.Expressions;

namespace BackOfficeV1_4.PurchaseForms
{
    public class xPurchaseList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Store-scope flag passed to every reload; LoadData(bool) overwrites it, so later
        /// refreshes keep the last value.
        /// </summary>
        private bool _showByStore;
        /// <summary>
        /// One entity list kept for the control's lifetime; loads call ReplaceRange on it rather
        /// than replacing it, so the binding to mPoHeaderBS made in the constructor stays valid.
        /// </summary>
        private EntityList<Model.POHeader> mPoHeader;
        /// <summary>
        /// Rebuilt from mPoHeader on every load when useheaderList is set; the buttons index into
        /// it with data-source row indexes, so it must match what mPoHeaderBS is showing.
        /// </summary>
        private List<cPoHeaderItem> mPoHeaderList;

        /// <summary>
        /// Read once in the constructor; it decides which list the binding source shows and which
        /// list the Edit and Receive buttons index.
        /// </summary>
        private bool useheaderList;

        /// <summary>
        /// Detail-grid conditions created only in the Back Order view; they are held in fields so
        /// that ChangePOFilterAlt can remove them when another view is chosen.
        /// </summary>
        private DevExpress.XtraGrid.StyleFormatCondition condition1;
        private DevExpress.XtraGrid.StyleFormatCondition condition2;

        /// <summary>
        /// InitializeComponent must run first because mPoHeaderBS and the grid columns are created
        /// there. RestoreLayout runs last so the saved layout is applied to fully built views. No
        /// data is loaded here; the first load comes through the Load handler and the view combo.
        /// </summary>
        public xPurchaseList(bool showByStore)
        {
            InitializeComponent();

            mPoHeader = new EntityList<Model.POHeader>();
            mPoHeaderBS.DataSource = mPoHeader;

            mPoHeaderList = new List<cPoHeaderItem>();

            useheaderList = BackOfficeV1_4.Settings.TestSettings.Default.PurchaseUseHeaderList;

            _showByStore = showByStore;

            RestoreLayout();
        }

        /// <summary>
        /// Records the store flag and reloads through ChangePOFilterAlt, so the statuses always
        /// come from the current combo text and not from the caller.
        /// </summary>
        public void LoadData(bool showByStore)
        {
            _showByStore = showByStore;

            // Calls the order method so that the proper actions are taken //
            ChangePOFilterAlt(_showByStore);
        }

        /// <summary>
        /// Fetches headers for the given statuses. The date-bounded query is used only when
        /// buttonDateRange is visible, which ChangePOFilterAlt sets before calling here (only for
        /// the Closed and All views). The progress box wraps the whole fetch and rebind.
        /// </summary>
        public void LoadData(List<string> statuses, bool showByStore)
        {
            DateTime startP = DateTime.Now;
            cProgressBox.Show();

            // Loads the PO header List
            if (buttonDateRange.Visible)
                mPoHeader.ReplaceRange(cPOHeader.getList_OpenPlanned(cPersMgr.mPersMgr, statuses, showByStore, startDate, endDate));
            else
                mPoHeader.ReplaceRange(cPOHeader.getList_OpenPlanned(cPersMgr.mPersMgr, statuses, showByStore));

            // If using headerList
            // These actions will modifiy the main source with the replicated Header List View //
            if (useheaderList)
            {
                // Each load builds a new wrapper list and rebinds the source to it. colStoreName
                // and colVendorAbvName are pointed at the wrapper's StoreName and VendorName
                // fields, and the store column is sorted ascending.
                mPoHeaderList = cPoHeaderItem.BuildList(mPoHeader);
                mPoHeaderBS.DataSource = mPoHeaderList;

                colStoreName.FieldName = "StoreName";
                colStoreName.Caption = "StoreName";
                colStoreName.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                colVendorAbvName.FieldName = "VendorName";
            }

            // Default Sort, Needs to be set down here //
            colOrderDateTime.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            cProgressBox.Close();

            // Logs the time elapsed since startP under the name "LoadData".
            cDebug.log_General("LoadData", startP);
            return;
        }

        /// <summary>
        /// Needs the edit right. The focused row handle is a grid position, and sorting and
        /// grouping make it differ from the list position, so GetDataSourceRowIndex converts it
        /// first. For example, with rows grouped by store, the first visible row may be list entry
        /// 5. If no data row is focused the indexer throws, and the outer catch logs it at low
        /// severity.
        /// </summary>
        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            if (cEmployee.hasRight("BackOffice - Purchasing - Edit Purchase Orders"))
            {
                try
                {
                    if (useheaderList)
                    {
                        // Gets the Header Item and Enters Edit Mode //
                        var hitem = mPoHeaderList[mPoHeaderGV.GetDataSourceRowIndex(mPoHeaderGV.FocusedRowHandle)];
                        xPurchaseEdit newPo = new xPurchaseEdit(hitem.header, true, true, false);
                        newPo.ShowDialog();

                        // UPDATE ROW //
                        #region Update Row
                        try { Model.POHeader t = BackOfficeV1_4.Helper_Classes.cPOHeader.getSingle(Form1.mPersMgr, hitem.header.Id); }
                        catch { }
                        // After the dialog closes, the wrapper refreshes itself in place instead
                        // of the whole list being reloaded.
                        hitem.Update();
                        #endregion
                    }
                    else
                    {
                        // Get the null ID Representing the new row //
                        Model.POHeader selected = mPoHeader[mPoHeaderGV.GetDataSourceRowIndex(mPoHeaderGV.FocusedRowHandle)];
                        xPurchaseEdit newPo = new xPurchaseEdit(selected, true, true, false);
                        newPo.ShowDialog();

                        #region UPDATE THE DISPLAY
                        // Re-reads the header by Id and puts it into mPoHeader at the index of the
                        // entry with the same Id, so the bound row shows the saved values. If no
                        // entry matches, Find yields null, the index is -1, and the indexer's
                        // exception is logged while the old entry stays in place.
                        Model.POHeader newItem = BackOfficeV1_4.Helper_Classes.cPOHeader.getSingle(Form1.mPersMgr, selected.Id);
                        try
                        {
                            mPoHeader[mPoHeader.IndexOf(mPoHeader.Find(i => i.Id == newItem.Id))] = (newItem);
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                        #endregion
                    }

                    // Needed because only one row changed in place and no rebind happened.
                    mPoHeaderGV.RefreshData();

                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
            }
        }

        /// <summary>
        /// Needs the create right. A null store (the selection was cancelled) skips the dialog, but
        /// the list is still reloaded either way.
        /// </summary>
        private void buttonNew_Click(object sender, System.EventArgs e)
        {
            if (cEmployee.hasRight("BackOffice - Purchasing - Create Purchase Orders"))
            {
                try
                {
                    string store = xStoreSelect.SelectWkst();
                    if (store != null)
                    {
                        xPurchaseEdit newPo = new xPurchaseEdit(store, true, true, false);
                        newPo.ShowDialog();
                    }
                    // Update the display
                    LoadData(_showByStore);
                }

                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
            }
        }

        /// <summary>
        /// Same row lookup as Edit, but xPurchaseEdit is opened with its last argument true and
        /// IsReceiveCompleted is read afterwards. The whole list is then reloaded for the current
        /// view instead of one row being patched.
        /// </summary>
        private void buttonReceive_Click(object sender, System.EventArgs e)
        {
            if (cEmployee.hasRight("BackOffice - Purchasing - Create Receiving against PO"))
            {
                try
                {
                    bool isCompleteReceive = false;

                    if (useheaderList)
                    {
                        cPoHeaderItem headerItem = mPoHeaderList[mPoHeaderGV.GetDataSourceRowIndex(mPoHeaderGV.FocusedRowHandle)];

                        // Open for View / Purchase Order Edit //
                        xPurchaseEdit newPo = new xPurchaseEdit(headerItem.header, true, true, true);
                        newPo.ShowDialog();
                        isCompleteReceive = newPo.IsReceiveCompleted;

                    }
                    else
                    {
                        // Get the null ID Representing the new row //
                        Model.POHeader selected = mPoHeader[mPoHeaderGV.GetDataSourceRowIndex(mPoHeaderGV.FocusedRowHandle)];

                        // Open for View / Purchase Order Edit //
                        xPurchaseEdit newPo = new xPurchaseEdit(selected, true, true, true);
                        newPo.ShowDialog();

                        isCompleteReceive = newPo.IsReceiveCompleted;

                    }

                    // Update the display
                    LoadData(_showByStore);
                }

                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
            }
        }

        /// <summary>
        /// Ungroups every column first so that Store becomes the only group level, at index 0.
        /// </summary>
        private void buttonGroupStore_Click(object sender, System.EventArgs e)
        {
            buttonGroupClear_Click(new Object(), new System.EventArgs());
            colStoreName.GroupIndex = 0;
        }

        /// <summary>
        /// A GroupIndex of -1 removes a column from grouping; this runs over every column of the
        /// header view.
        /// </summary>
        private void buttonGroupClear_Click(object sender, System.EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in mPoHeaderGV.Columns)
            {
                c.GroupIndex = -1;
            }
        }

        /// <summary>
        /// Opens the grid's own filter editor with the store column preselected.
        /// </summary>
        private void btnChangeFilter_Click(object sender, System.EventArgs e)
        {
            mPoHeaderGV.ShowFilterEditor(colStoreName);
        }

        /// <summary>
        /// The item texts added here must match the strings compared in ChangePOFilterAlt exactly;
        /// any other text falls into its final branch. When the combo is still empty it is set to
        /// "Open", and that value change reaches ChangePOFilterAlt through the EditValueChanged
        /// handler, which performs the first load.
        /// </summary>
        private void xPurchaseList_Load(object sender, System.EventArgs e)
        {
            comboViewOption.Properties.Items.Clear();
            comboViewOption.Properties.Items.Add("Open");
            comboViewOption.Properties.Items.Add("Planned");
            comboViewOption.Properties.Items.Add("Open and Planned");
            comboViewOption.Properties.Items.Add("Shipped");
            comboViewOption.Properties.Items.Add("All Open");
            comboViewOption.Properties.Items.Add("Closed");
            comboViewOption.Properties.Items.Add("Cancelled");
            comboViewOption.Properties.Items.Add("Combined");
            comboViewOption.Properties.Items.Add("Back Order");

            comboViewOption.Properties.Items.Add("All");

            var eValue = comboViewOption.EditValue;
            string viewOption = "";
            if (eValue != null) viewOption = eValue.ToString();
            if (viewOption == "") comboViewOption.EditValue = "Open";
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads with the current view and store flag.
            LoadData(_showByStore);
        }

        /// <summary>
        /// Saves both grid layouts, then sets two static flags on Form1; the control does not close
        /// or hide itself here.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // save the layout //
            SaveLayout();

            Form1.showPurchaseOptions = true;
            Form1.changeTabPage = true;
        }

        private void comboViewOption_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every change of view text reloads the data.
        /// </summary>
        private void comboViewOption_EditValueChanged(object sender, EventArgs e)
        {
            ChangePOFilterAlt(_showByStore);
        }

        /// <summary>
        /// Removes every header-column filter first, including the Back Order custom filter and any
        /// auto-filter row entries, so each view starts unfiltered. For example, "Open and Planned"
        /// gives [Status_Open, Status_Planned]. The date controls are toggled before LoadData
        /// because their visibility decides which query runs.
        /// </summary>
        private void ChangePOFilterAlt(bool showByStore)
        {
            // Clear the Current Filters
            List<string> statuses = new List<string>();
            for (int i = 0; i < mPoHeaderGV.Columns.Count; i++)
            {
                mPoHeaderGV.Columns[i].ClearFilter();
            }

            // Set Date Button, Allows Date Fillter to work, Closed and ALL
            if (comboViewOption.Text == "Closed" || comboViewOption.Text == "All") SetDateRangeVisible(true);
            else SetDateRangeVisible(false);

            if (comboViewOption.Text == "Open")
            {
                statuses.Add(cPoHelper.Status_Open);
            }
            else if (comboViewOption.Text == "Planned")
            {
                statuses.Add(cPoHelper.Status_Planned);
            }
            else if (comboViewOption.Text == "Open and Planned")
            {
                statuses.Add(cPoHelper.Status_Open);
                statuses.Add(cPoHelper.Status_Planned);
            }
            else if (comboViewOption.Text == "Shipped")
            {
                statuses.Add("Shipped   ");

            }
            else if (comboViewOption.Text == "All Open")
            {
                statuses.Add(cPoHelper.Status_Open);
                statuses.Add(cPoHelper.Status_Planned);
                statuses.Add("Shipped   ");

            }
            else if (comboViewOption.Text == "Cancelled")
            {
                statuses.Add(cPoHelper.Status_Cancelled);
            }
            else if (comboViewOption.Text == "Closed")
            {
                statuses.Add(cPoHelper.Status_Closed);
            }
            else if (comboViewOption.Text == "Combined")
            {
                statuses.Add(cPoHelper.Status_Combined);

                // The Combined view exposes the two parent-header columns (the number and status
                // of the order a header was combined into). The code after the load hides them
                // again for every other view.
                colPOHeader.OptionsColumn.ShowInCustomizationForm = true;
                colPOHeader.Visible = true;

                colPOHeader1.OptionsColumn.ShowInCustomizationForm = true;
                colPOHeader1.Visible = true;

            }
            else if (comboViewOption.Text == "Back Order")
            {
                statuses.Add(cPoHelper.Status_Open);
                statuses.Add(cPoHelper.Status_Planned);
                statuses.Add("Shipped   ");

                // Only Show Back Orders //
                mPoHeaderGV.Columns[6].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(
                               DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, null,
                               "[QtyDue] < [QtyTotal] And [QtyDue] > 0", "Back Orders");


                #region Conditional Formatting for Back Orders

                // Detail lines are coloured by QtyDue: gray when nothing is due (0 or less), red
                // when some quantity is still due. New condition objects are created each time
                // this branch runs, and the fields keep the latest ones.
                condition1 = new DevExpress.XtraGrid.StyleFormatCondition();
                condition1.Appearance.ForeColor = System.Drawing.Color.Gray;
                condition1.Appearance.Options.UseForeColor = true;
                condition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
                condition1.Expression = "[QtyDue] <= 0";
                mPoDetailGV.FormatConditions.Add(condition1);

                condition2 = new DevExpress.XtraGrid.StyleFormatCondition();
                condition2.Appearance.ForeColor = System.Drawing.Color.Red;
                condition2.Appearance.Options.UseForeColor = true;
                condition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
                condition2.Expression = "[QtyDue] > 0";

                mPoDetailGV.FormatConditions.Add(condition2);
                #endregion
            }
            else
            {
                // Reached by "All" and by any text not matched above; it loads every status listed
                // here.
                mPoHeaderGV.Columns[6].ClearFilter();

                statuses.Add(cPoHelper.Status_Open);
                statuses.Add(cPoHelper.Status_Planned);
                statuses.Add("Shipped   ");
                statuses.Add(cPoHelper.Status_Combined);
                statuses.Add(cPoHelper.Status_Closed);
                statuses.Add(cPoHelper.Status_Cancelled);
                statuses.Add("Shipped   ");
            }

            // Runs after the statuses and date-control visibility are settled; column visibility
            // and formatting cleanup happen only after the data is rebound.
            LoadData(statuses, showByStore);

            // Visible = false for a few cause we're not using the combined anymore //
            if (comboViewOption.Text != "Combined")
            {
                // Reverses the Combined branch for every other view, hiding both parent columns
                // from the grid and from the customization form.
                colPOHeader.OptionsColumn.ShowInCustomizationForm = false;
                colPOHeader.Visible = false;

                colPOHeader1.OptionsColumn.ShowInCustomizationForm = false;
                colPOHeader1.Visible = false;
            }
            // Remove from both lists //
            if (comboViewOption.Text != "Back Order")
            {
                // The null checks cover the state before Back Order has ever been chosen; the
                // Contains checks keep Remove from acting on conditions that are not attached.
                if (condition1 != null)
                    if (mPoDetailGV.FormatConditions.Contains(condition1))
                        mPoDetailGV.FormatConditions.Remove(condition1);

                if (condition2 != null)
                    if (mPoDetailGV.FormatConditions.Contains(condition2))
                        mPoDetailGV.FormatConditions.Remove(condition2);
            }

        }


        /// <summary>
        /// The button and label always change together, and the button's visibility is also the
        /// switch LoadData reads to choose the date-bounded query.
        /// </summary>
        private void SetDateRangeVisible(bool status)
        {
            buttonDateRange.Visible = status;
            labelDateRange.Visible = status;
        }

        /// <summary>
        /// The default range runs from midnight 30 days ago to the last millisecond of today:
        /// tomorrow's midnight minus 1 ms is today at 23:59:59.999.
        /// </summary>
        private DateTime startDate = DateTime.Today.AddDays(-30);
        private DateTime endDate = (DateTime.Today.AddDays(1).AddMilliseconds(-1));
        /// <summary>
        /// The stored range changes only when the dialog reports the ToReport action. SelectedRange
        /// values 1 to 4 map to fixed captions and 5 shows the chosen dates; any other value leaves
        /// the caption empty. The view is reloaded afterwards so the new dates take effect.
        /// </summary>
        private void buttonDateRange_Click(object sender, EventArgs e)
        {
            BackOfficeV1_4.Filters.cDateRange range = BackOfficeV1_4.Filters.xDateSelectOrRangeFilter.ShowForm();

            if (range.NextAction == BackOfficeV1_4.Filters.Actions.ToReport)
            {
                string caption = "";
                switch (range.SelectedRange)
                {
                    case 1: caption = "Last 30 Days"; break;
                    case 2: caption = "Last 60 Days"; break;
                    case 3: caption = "Last 90 Days"; break;
                    case 4: caption = "Last 120 Days"; break;
                    case 5: caption = range.StartDate.ToShortDateString() + " to " + range.getEndDate.ToShortDateString(); break;
                }

                startDate = range.StartDate;
                endDate = range.EndDate;

                labelDateRange.Text = caption;
                ChangePOFilterAlt(_showByStore);
            }
        }

        #region Saving the Grid State
        /// <summary>
        /// Serializes each view's layout into its own memory stream and stores the bytes in the two
        /// FormLayoutSettings properties; header and detail layouts are kept separate.
        /// </summary>
        public void SaveLayout()
        {
            // For Saving the PO Header
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            mPoHeaderGV.SaveLayoutToStream(ms);
            Byte[] Bytes = ms.ToArray();

            // For Saving the PODetail
            System.IO.MemoryStream msPoDetail = new System.IO.MemoryStream();
            mPoDetailGV.SaveLayoutToStream(msPoDetail);
            Byte[] BytesPoDetail = msPoDetail.ToArray();

            BackOfficeV1_4.Settings.FormLayoutSettings.Default.POListLayout1 = Bytes;
            BackOfficeV1_4.Settings.FormLayoutSettings.Default.POListLayout2 = BytesPoDetail;
        }

        /// <summary>
        /// Reads both saved arrays. A null array makes the MemoryStream constructor throw, and the
        /// empty catch then skips whatever comes after it, so a missing header layout also skips
        /// the detail restore. Columns are hidden before each restore so that columns missing from
        /// the saved layout stay hidden.
        /// </summary>
        private void RestoreLayout()
        {
            try
            {
                // Sets the Values of the Position Data and saves it in the classes 
                var data = BackOfficeV1_4.Settings.FormLayoutSettings.Default.POListLayout1 as byte[];
                System.IO.MemoryStream ms = new System.IO.MemoryStream(data);

                // Restores the Layout from the Saved State
                if (ms.Length > 0)
                {
                    // Because We Load the grids any time something changes, without releasing columns, so it will add on each time.
                    // I also dont want to have issues with things being visible, but not shown in the customization form.
                    // somehow we need to remove every column that is not visible.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn c in mPoHeaderGV.Columns)
                    {
                        c.Visible = false;
                    }

                    mPoHeaderGV.RestoreLayoutFromStream(ms);
                }


                // For Restoring the PODetail
                // Sets the Values of the Position Data and saves it in the classes 
                var datadetail = BackOfficeV1_4.Settings.FormLayoutSettings.Default.POListLayout2 as byte[];
                System.IO.MemoryStream msdetail = new System.IO.MemoryStream(datadetail);

                // Restores the Layout from the Saved State
                if (msdetail.Length > 0)
                {
                    // Because We Load the grids any time something changes, without releasing columns, so it will add on each time.
                    // I also dont want to have issues with things being visible, but not shown in the customization form.
                    // somehow we need to remove every column that is not visible.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn c1 in mPoDetailGV.Columns)
                    {
                        c1.Visible = false;
                    }

                    mPoDetailGV.RestoreLayoutFromStream(msdetail);



                }

                // Filters saved in the layout are cleared so that the view combo, not an earlier
                // session, decides what is filtered.
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in mPoHeaderGV.Columns)
                {
                    c.ClearFilter();
                }
            }
            catch { }
        }



        #endregion

        /// <summary>
        /// Bounds-checks the focused handle and its data-source index against mPoHeader, then
        /// re-reads the clicked header by Id and collects its detail Ids. Any exception is ignored.
        /// </summary>
        private void mPoHeaderGV_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {

                if (mPoHeader != null)
                {
                    if (mPoHeader.Count > 0)
                    {
                        // Gets the Focused Row Index (Its a Grid Index) Not the entity Index.
                        // so We will need to filter based on the PK Value, instead of just using the index.
                        int Index = mPoHeaderGV.FocusedRowHandle;

                        if (Index > -1 && Index <= mPoHeaderGV.RowCount)
                        {
                            // This gets the rows model item's index
                            int previousSourceRowIndex = mPoHeaderGV.GetDataSourceRowIndex(Index);

                            if (previousSourceRowIndex > -1 && previousSourceRowIndex < mPoHeader.Count)
                            {
                                Model.POHeader selectedItem = mPoHeader[previousSourceRowIndex];

                                BackOfficeV1_4.Helper_Classes.cPOHeader.getSingle(cPersMgr.mPersMgr, selectedItem.Id);
                                List<long> selectedPurchItems = cPoDetail.getList(selectedItem).Select(x => x.Id).ToList();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Owns the components created with it, such as mPoHeaderBS, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts bound to mPoHeader and is switched to mPoHeaderList on each load when
        /// useheaderList is set.
        /// </summary>
        private System.Windows.Forms.BindingSource mPoHeaderBS;
        private DevExpress.XtraGrid.GridControl mPoHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mPoHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeId;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinted;
        private DevExpress.XtraGrid.Columns.GridColumn colisStoreGenerated;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colSONum;
        private DevExpress.XtraGrid.Columns.GridColumn colTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCost;
        private DevExpress.XtraGrid.Columns.GridColumn colFreight;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDue1;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDuePerc;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDateTime1;
        /// <summary>
        /// Bound to the parent header's PoNumFull, and colPOHeader1 to its Status; both are visible
        /// only in the Combined view.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPOHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colPOHeader1;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmationNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRowError;
        private DevExpress.XtraGrid.Views.Grid.GridView mPoDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyFullfiled;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyDue;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colItemSize;
        private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboViewOption;
        private DevExpress.XtraEditors.SimpleButton buttonDateRange;
        private DevExpress.XtraEditors.LabelControl labelDateRange;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonNew;
        private DevExpress.XtraEditors.SimpleButton buttonReceive;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton buttonGroupClear;
        private DevExpress.XtraEditors.SimpleButton buttonGroupStore;
        private DevExpress.XtraEditors.SimpleButton btnChangeFilter;
        private DevExpress.XtraEditors.SimpleButton buttonClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the detail view as the level template for the "PODetails" relation;
        /// ShowOnlyPredefinedDetails limits expansion to that relation. The header view starts
        /// grouped by store, with GroupCount 1 and an ascending store sort. Its three row
        /// conditions tint rows whose status equals "Planned " exactly, rows not yet printed, and
        /// cells where colRowError is non-empty. Only the Load, RowClick, EditValueChanged and
        /// button Click events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.mPoDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyFullfiled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mPoHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mPoHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPoHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisStoreGenerated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSONum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDuePerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDateTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOHeader1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmationNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNew = new DevExpress.XtraEditors.SimpleButton();
            this.buttonReceive = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.buttonGroupClear = new DevExpress.XtraEditors.SimpleButton();
            this.buttonGroupStore = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeFilter = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboViewOption = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonDateRange = new DevExpress.XtraEditors.SimpleButton();
            this.labelDateRange = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboViewOption.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mPoDetailGV
            // 
            this.mPoDetailGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoDetailGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoDetailGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mPoDetailGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mPoDetailGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mPoDetailGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mPoDetailGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mPoDetailGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mPoDetailGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoDetailGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mPoDetailGV.Appearance.Empty.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mPoDetailGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mPoDetailGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mPoDetailGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mPoDetailGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoDetailGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoDetailGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mPoDetailGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mPoDetailGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoDetailGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mPoDetailGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mPoDetailGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mPoDetailGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mPoDetailGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mPoDetailGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mPoDetailGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mPoDetailGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mPoDetailGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mPoDetailGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoDetailGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoDetailGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mPoDetailGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mPoDetailGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoDetailGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoDetailGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mPoDetailGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mPoDetailGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mPoDetailGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mPoDetailGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mPoDetailGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoDetailGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mPoDetailGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mPoDetailGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mPoDetailGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mPoDetailGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mPoDetailGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mPoDetailGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mPoDetailGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mPoDetailGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mPoDetailGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mPoDetailGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mPoDetailGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mPoDetailGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoDetailGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mPoDetailGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoDetailGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoDetailGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoDetailGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mPoDetailGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mPoDetailGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mPoDetailGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mPoDetailGV.Appearance.Preview.Options.UseFont = true;
            this.mPoDetailGV.Appearance.Preview.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mPoDetailGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mPoDetailGV.Appearance.Row.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.Row.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoDetailGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mPoDetailGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mPoDetailGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mPoDetailGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mPoDetailGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mPoDetailGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mPoDetailGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoDetailGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mPoDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colQuantity,
            this.colQtyFullfiled,
            this.colQtyDue,
            this.colVendorItemNumber,
            this.colRetailPrice,
            this.colCost,
            this.colExtCost,
            this.colDescription2,
            this.colItemSize,
            this.colItemAttribute,
            this.colCategory,
            this.colDepartment});
            this.mPoDetailGV.GridControl = this.mPoHeaderGC;
            this.mPoDetailGV.Name = "mPoDetailGV";
            this.mPoDetailGV.OptionsView.EnableAppearanceEvenRow = true;
            this.mPoDetailGV.OptionsView.EnableAppearanceOddRow = true;
            this.mPoDetailGV.OptionsView.ShowDetailButtons = false;
            this.mPoDetailGV.OptionsView.ShowGroupPanel = false;
            // 
            // colItemNumber
            // 
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colQtyFullfiled
            // 
            this.colQtyFullfiled.FieldName = "QtyFullfiled";
            this.colQtyFullfiled.Name = "colQtyFullfiled";
            this.colQtyFullfiled.OptionsColumn.AllowEdit = false;
            this.colQtyFullfiled.Visible = true;
            this.colQtyFullfiled.VisibleIndex = 4;
            // 
            // colQtyDue
            // 
            this.colQtyDue.FieldName = "QtyDue";
            this.colQtyDue.Name = "colQtyDue";
            this.colQtyDue.OptionsColumn.AllowEdit = false;
            this.colQtyDue.Visible = true;
            this.colQtyDue.VisibleIndex = 5;
            // 
            // colVendorItemNumber
            // 
            this.colVendorItemNumber.Caption = "Vend Item #";
            this.colVendorItemNumber.FieldName = "VendorItemNumber";
            this.colVendorItemNumber.Name = "colVendorItemNumber";
            this.colVendorItemNumber.OptionsColumn.AllowEdit = false;
            this.colVendorItemNumber.Visible = true;
            this.colVendorItemNumber.VisibleIndex = 2;
            // 
            // colRetailPrice
            // 
            this.colRetailPrice.FieldName = "RetailPrice";
            this.colRetailPrice.Name = "colRetailPrice";
            this.colRetailPrice.OptionsColumn.AllowEdit = false;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            // 
            // colExtCost
            // 
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.OptionsColumn.AllowEdit = false;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colItemSize
            // 
            this.colItemSize.FieldName = "ItemSize";
            this.colItemSize.Name = "colItemSize";
            this.colItemSize.OptionsColumn.AllowEdit = false;
            // 
            // colItemAttribute
            // 
            this.colItemAttribute.FieldName = "ItemAttribute";
            this.colItemAttribute.Name = "colItemAttribute";
            this.colItemAttribute.OptionsColumn.AllowEdit = false;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "Inventory.CategoryName";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            // 
            // colDepartment
            // 
            this.colDepartment.Caption = "Department";
            this.colDepartment.FieldName = "Inventory.DeptName";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            // 
            // mPoHeaderGC
            // 
            this.mPoHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mPoHeaderGC.DataSource = this.mPoHeaderBS;
            gridLevelNode1.LevelTemplate = this.mPoDetailGV;
            gridLevelNode1.RelationName = "PODetails";
            this.mPoHeaderGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.mPoHeaderGC.Location = new System.Drawing.Point(3, 3);
            this.mPoHeaderGC.MainView = this.mPoHeaderGV;
            this.mPoHeaderGC.Name = "mPoHeaderGC";
            this.mPoHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mPoHeaderGC.Size = new System.Drawing.Size(705, 468);
            this.mPoHeaderGC.TabIndex = 0;
            this.mPoHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mPoHeaderGV,
            this.mPoDetailGV});
            // 
            // mPoHeaderBS
            // 
            this.mPoHeaderBS.DataSource = typeof(Model.POHeader);
            // 
            // mPoHeaderGV
            // 
            this.mPoHeaderGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoHeaderGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoHeaderGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mPoHeaderGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mPoHeaderGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mPoHeaderGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mPoHeaderGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mPoHeaderGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mPoHeaderGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoHeaderGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mPoHeaderGV.Appearance.Empty.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mPoHeaderGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mPoHeaderGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mPoHeaderGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mPoHeaderGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoHeaderGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoHeaderGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mPoHeaderGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mPoHeaderGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoHeaderGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mPoHeaderGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mPoHeaderGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mPoHeaderGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mPoHeaderGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mPoHeaderGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mPoHeaderGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mPoHeaderGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mPoHeaderGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mPoHeaderGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoHeaderGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoHeaderGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mPoHeaderGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mPoHeaderGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoHeaderGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoHeaderGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mPoHeaderGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mPoHeaderGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mPoHeaderGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mPoHeaderGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mPoHeaderGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoHeaderGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mPoHeaderGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mPoHeaderGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mPoHeaderGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mPoHeaderGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mPoHeaderGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mPoHeaderGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mPoHeaderGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mPoHeaderGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mPoHeaderGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mPoHeaderGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mPoHeaderGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mPoHeaderGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoHeaderGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mPoHeaderGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoHeaderGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoHeaderGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoHeaderGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mPoHeaderGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mPoHeaderGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mPoHeaderGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mPoHeaderGV.Appearance.Preview.Options.UseFont = true;
            this.mPoHeaderGV.Appearance.Preview.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mPoHeaderGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mPoHeaderGV.Appearance.Row.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.Row.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mPoHeaderGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mPoHeaderGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mPoHeaderGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mPoHeaderGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mPoHeaderGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mPoHeaderGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mPoHeaderGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mPoHeaderGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mPoHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendorCode,
            this.colOrderDateTime,
            this.colEmployeeId,
            this.colInactive,
            this.colStatus,
            this.colPrinted,
            this.colisStoreGenerated,
            this.colStoreName,
            this.colPoNumFull,
            this.colVendorAbvName,
            this.colSONum,
            this.colTerms,
            this.colItemCost,
            this.colFreight,
            this.colTotal,
            this.colQtyTotal,
            this.colQtyDue1,
            this.colQtyDuePerc,
            this.colOrderDateTime1,
            this.colPOHeader,
            this.colPOHeader1,
            this.colConfirmationNum,
            this.colCancelDate,
            this.colRowError});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colStatus;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "Planned ";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colPrinted;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = false;
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Gray;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Column = this.colRowError;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual;
            styleFormatCondition3.Value1 = "";
            this.mPoHeaderGV.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.mPoHeaderGV.GridControl = this.mPoHeaderGC;
            this.mPoHeaderGV.GroupCount = 1;
            this.mPoHeaderGV.GroupRowHeight = 25;
            this.mPoHeaderGV.Name = "mPoHeaderGV";
            this.mPoHeaderGV.OptionsDetail.ShowDetailTabs = false;
            this.mPoHeaderGV.OptionsView.ShowAutoFilterRow = true;
            this.mPoHeaderGV.RowHeight = 25;
            this.mPoHeaderGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.mPoHeaderGV.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.mPoHeaderGV_RowClick);
            // 
            // colVendorCode
            // 
            this.colVendorCode.Caption = "Vendor";
            this.colVendorCode.FieldName = "VendorName";
            this.colVendorCode.Name = "colVendorCode";
            this.colVendorCode.OptionsColumn.AllowEdit = false;
            this.colVendorCode.Visible = true;
            this.colVendorCode.VisibleIndex = 1;
            this.colVendorCode.Width = 104;
            // 
            // colOrderDateTime
            // 
            this.colOrderDateTime.Caption = "Order Date";
            this.colOrderDateTime.FieldName = "OrderDateTime";
            this.colOrderDateTime.Name = "colOrderDateTime";
            this.colOrderDateTime.OptionsColumn.AllowEdit = false;
            this.colOrderDateTime.Visible = true;
            this.colOrderDateTime.VisibleIndex = 2;
            this.colOrderDateTime.Width = 88;
            // 
            // colEmployeeId
            // 
            this.colEmployeeId.Caption = "Employee";
            this.colEmployeeId.FieldName = "EmpUserName";
            this.colEmployeeId.Name = "colEmployeeId";
            this.colEmployeeId.OptionsColumn.AllowEdit = false;
            this.colEmployeeId.Visible = true;
            this.colEmployeeId.VisibleIndex = 3;
            this.colEmployeeId.Width = 109;
            // 
            // colInactive
            // 
            this.colInactive.Caption = "Closed";
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 4;
            this.colInactive.Width = 61;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            // 
            // colPrinted
            // 
            this.colPrinted.Caption = "Printed";
            this.colPrinted.FieldName = "Printed";
            this.colPrinted.Name = "colPrinted";
            this.colPrinted.OptionsColumn.AllowEdit = false;
            // 
            // colisStoreGenerated
            // 
            this.colisStoreGenerated.FieldName = "isStoreGenerated";
            this.colisStoreGenerated.Name = "colisStoreGenerated";
            this.colisStoreGenerated.OptionsColumn.AllowEdit = false;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            this.colStoreName.Width = 87;
            // 
            // colPoNumFull
            // 
            this.colPoNumFull.Caption = "PO Num";
            this.colPoNumFull.FieldName = "PoNumFull";
            this.colPoNumFull.Name = "colPoNumFull";
            this.colPoNumFull.OptionsColumn.AllowEdit = false;
            this.colPoNumFull.Visible = true;
            this.colPoNumFull.VisibleIndex = 0;
            // 
            // colVendorAbvName
            // 
            this.colVendorAbvName.FieldName = "VendorAbvName";
            this.colVendorAbvName.Name = "colVendorAbvName";
            this.colVendorAbvName.OptionsColumn.AllowEdit = false;
            // 
            // colSONum
            // 
            this.colSONum.FieldName = "SONum";
            this.colSONum.Name = "colSONum";
            this.colSONum.OptionsColumn.AllowEdit = false;
            // 
            // colTerms
            // 
            this.colTerms.FieldName = "Terms";
            this.colTerms.Name = "colTerms";
            this.colTerms.OptionsColumn.AllowEdit = false;
            // 
            // colItemCost
            // 
            this.colItemCost.FieldName = "ItemCost";
            this.colItemCost.Name = "colItemCost";
            this.colItemCost.OptionsColumn.AllowEdit = false;
            // 
            // colFreight
            // 
            this.colFreight.FieldName = "Freight";
            this.colFreight.Name = "colFreight";
            this.colFreight.OptionsColumn.AllowEdit = false;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            // 
            // colQtyTotal
            // 
            this.colQtyTotal.FieldName = "QtyTotal";
            this.colQtyTotal.Name = "colQtyTotal";
            this.colQtyTotal.OptionsColumn.AllowEdit = false;
            // 
            // colQtyDue1
            // 
            this.colQtyDue1.FieldName = "QtyDue";
            this.colQtyDue1.Name = "colQtyDue1";
            this.colQtyDue1.OptionsColumn.AllowEdit = false;
            // 
            // colQtyDuePerc
            // 
            this.colQtyDuePerc.FieldName = "QtyDuePerc";
            this.colQtyDuePerc.Name = "colQtyDuePerc";
            this.colQtyDuePerc.OptionsColumn.AllowEdit = false;
            // 
            // colOrderDateTime1
            // 
            this.colOrderDateTime1.Caption = "Order Time";
            this.colOrderDateTime1.DisplayFormat.FormatString = "t";
            this.colOrderDateTime1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderDateTime1.FieldName = "OrderDateTime";
            this.colOrderDateTime1.Name = "colOrderDateTime1";
            this.colOrderDateTime1.OptionsColumn.AllowEdit = false;
            // 
            // colPOHeader
            // 
            this.colPOHeader.Caption = "Combined Into";
            this.colPOHeader.FieldName = "POHeader.PoNumFull";
            this.colPOHeader.Name = "colPOHeader";
            this.colPOHeader.OptionsColumn.AllowEdit = false;
            this.colPOHeader.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPOHeader1
            // 
            this.colPOHeader1.Caption = "Parent Status";
            this.colPOHeader1.FieldName = "POHeader.Status";
            this.colPOHeader1.Name = "colPOHeader1";
            this.colPOHeader1.OptionsColumn.AllowEdit = false;
            this.colPOHeader1.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colConfirmationNum
            // 
            this.colConfirmationNum.Caption = "Confirm #";
            this.colConfirmationNum.FieldName = "ConfirmationNum";
            this.colConfirmationNum.Name = "colConfirmationNum";
            this.colConfirmationNum.OptionsColumn.AllowEdit = false;
            // 
            // colCancelDate
            // 
            this.colCancelDate.DisplayFormat.FormatString = "d";
            this.colCancelDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCancelDate.FieldName = "CancelDate";
            this.colCancelDate.Name = "colCancelDate";
            this.colCancelDate.OptionsColumn.AllowEdit = false;
            // 
            // colRowError
            // 
            this.colRowError.Name = "colRowError";
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(712, 139);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 41);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Text = "View PO";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNew.Location = new System.Drawing.Point(712, 92);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(75, 41);
            this.buttonNew.TabIndex = 2;
            this.buttonNew.Text = "Add New PO";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonReceive
            // 
            this.buttonReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReceive.Location = new System.Drawing.Point(712, 233);
            this.buttonReceive.Name = "buttonReceive";
            this.buttonReceive.Size = new System.Drawing.Size(75, 41);
            this.buttonReceive.TabIndex = 3;
            this.buttonReceive.Text = "Receive \r\nw/ PO";
            this.buttonReceive.Click += new System.EventHandler(this.buttonReceive_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.buttonGroupClear);
            this.groupControl1.Controls.Add(this.buttonGroupStore);
            this.groupControl1.Location = new System.Drawing.Point(707, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(75, 83);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Group By";
            // 
            // buttonGroupClear
            // 
            this.buttonGroupClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGroupClear.Location = new System.Drawing.Point(5, 52);
            this.buttonGroupClear.Name = "buttonGroupClear";
            this.buttonGroupClear.Size = new System.Drawing.Size(65, 23);
            this.buttonGroupClear.TabIndex = 5;
            this.buttonGroupClear.Text = "Clear";
            this.buttonGroupClear.Click += new System.EventHandler(this.buttonGroupClear_Click);
            // 
            // buttonGroupStore
            // 
            this.buttonGroupStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGroupStore.Location = new System.Drawing.Point(5, 23);
            this.buttonGroupStore.Name = "buttonGroupStore";
            this.buttonGroupStore.Size = new System.Drawing.Size(65, 23);
            this.buttonGroupStore.TabIndex = 4;
            this.buttonGroupStore.Text = "Store";
            this.buttonGroupStore.Click += new System.EventHandler(this.buttonGroupStore_Click);
            // 
            // btnChangeFilter
            // 
            this.btnChangeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeFilter.Location = new System.Drawing.Point(712, 280);
            this.btnChangeFilter.Name = "btnChangeFilter";
            this.btnChangeFilter.Size = new System.Drawing.Size(75, 41);
            this.btnChangeFilter.TabIndex = 5;
            this.btnChangeFilter.Text = "Change Filter";
            this.btnChangeFilter.Click += new System.EventHandler(this.btnChangeFilter_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(712, 186);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 41);
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 477);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "View";
            // 
            // comboViewOption
            // 
            this.comboViewOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboViewOption.Location = new System.Drawing.Point(35, 474);
            this.comboViewOption.Name = "comboViewOption";
            this.comboViewOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboViewOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboViewOption.Size = new System.Drawing.Size(142, 20);
            this.comboViewOption.TabIndex = 9;
            this.comboViewOption.EditValueChanged += new System.EventHandler(this.comboViewOption_EditValueChanged);
            // 
            // buttonDateRange
            // 
            this.buttonDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDateRange.Location = new System.Drawing.Point(183, 472);
            this.buttonDateRange.Name = "buttonDateRange";
            this.buttonDateRange.Size = new System.Drawing.Size(133, 23);
            this.buttonDateRange.TabIndex = 10;
            this.buttonDateRange.Text = "Change Date Range";
            this.buttonDateRange.Visible = false;
            this.buttonDateRange.Click += new System.EventHandler(this.buttonDateRange_Click);
            // 
            // labelDateRange
            // 
            this.labelDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDateRange.Location = new System.Drawing.Point(322, 477);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Size = new System.Drawing.Size(58, 13);
            this.labelDateRange.TabIndex = 11;
            this.labelDateRange.Text = "No Date Set";
            this.labelDateRange.Visible = false;
            // 
            // xPurchaseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDateRange);
            this.Controls.Add(this.buttonDateRange);
            this.Controls.Add(this.comboViewOption);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.btnChangeFilter);
            this.Controls.Add(this.buttonReceive);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.mPoHeaderGC);
            this.Controls.Add(this.groupControl1);
            this.Name = "xPurchaseList";
            this.Size = new System.Drawing.Size(792, 497);
            this.Load += new System.EventHandler(this.xPurchaseList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mPoDetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoHeaderGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboViewOption.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
