/*
 * Lists purchase order headers in a grid, filtered by the status chosen in the View combo and,
 * while the date button is visible, by a date range. Every change of status or range goes through
 * ChangePOFilter, which rebuilds statusList and calls LoadPOs to query cPOHeaderList.getList and
 * rebind the grid. LoadForm must run before use: it replaces the combo items, defaults the view to
 * Open, loads the list and then restores the saved grid layout. Add and View PO open a modal edit
 * form through show_PoEdit and reload afterwards. Close clears shared filter settings, notifies
 * the host through MainFormTrigger and saves the grid layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using WindowsApplication2.Settings;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Purchasing;
using WindowsApplication2.Filter_Forms;

namespace WindowsApplication2.User_Controls
{
    public partial class xPurchaseOrderFormV2 : DevExpress.XtraEditors.XtraUserControl
    {
        private bool filterStoreCreated = false;

        /// <summary>
        /// Start and end of the date range; they reach the query only while buttonDateRange is
        /// visible.
        /// </summary>
        private DateTime mDateFilter;
        private DateTime mDateFilter2;
        /// <summary>
        /// Holds the store selection outcome in mAddButton_Click; only "Continue" goes on to the
        /// edit form.
        /// </summary>
        private string mResult;

        /// <summary>
        /// The grid binds to this list, and it is refilled in place, so an index from
        /// GetDataSourceRowIndex maps straight into it.
        /// </summary>
        private List<cPOHeaderListItem> poHeaders = new List<cPOHeaderListItem>();
        /// <summary>
        /// Statuses passed to getList, rebuilt on every ChangePOFilter call.
        /// </summary>
        private List<string> statusList = new List<string>();

        /// <summary>
        /// Starts with an empty delegate, so raising the event works even with no subscriber.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };


        public xPurchaseOrderFormV2()
        {
            InitializeComponent();
            // The start is midnight 120 days before today, while the end is the current moment,
            // matching the "Last 120 Days" label.
            mDateFilter = DateTime.Today.AddDays(-120);
            mDateFilter2 = DateTime.Now;
            labelDateRange.Text = "Last 120 Days";
            gcPOHeader.Dock = DockStyle.None;
        }

        public void LoadForm()
        {
            // These items replace the designer's list, adding "Shipped" and "All Open";
            // ChangePOFilter compares against these exact strings.
            this.comboViewOption.Properties.Items.Clear();

            this.comboViewOption.Properties.Items.Add("Open");
            this.comboViewOption.Properties.Items.Add("Planned");
            this.comboViewOption.Properties.Items.Add("Open and Planned");
            this.comboViewOption.Properties.Items.Add("Shipped");
            this.comboViewOption.Properties.Items.Add("All Open");
            this.comboViewOption.Properties.Items.Add("Closed");
            this.comboViewOption.Properties.Items.Add("Cancelled");
            this.comboViewOption.Properties.Items.Add("Combined");
            this.comboViewOption.Properties.Items.Add("Back Order");
            this.comboViewOption.Properties.Items.Add("All");

            string tempStatus = cConvert.ToString(comboViewOption.EditValue);
            // Only an empty selection is defaulted, so a view chosen earlier survives a repeated
            // LoadForm call.
            if (tempStatus == "") comboViewOption.EditValue = "Open";

            ChangePOFilter();

            // Runs after the load and clears filters on every column, including a back-order
            // filter ChangePOFilter may have just set.
            RestoreSavedLayout();
            mAddButton.Enabled = cEmployee.Sec_CreatePurchaseOrder;
        }

        private void ChangePOFilter()
        {
            // Maps the combo text to statuses; the text must match an item exactly or the final
            // else branch runs.
            statusList.Clear();
            if (comboViewOption.Text == "Open")
            {
                statusList.Add(cPoHelper.Status_Open);
            }
            else
                if (comboViewOption.Text == "Planned")
                {
                    statusList.Add(cPoHelper.Status_Planned);
                }
                else
                    if (comboViewOption.Text == "Open and Planned")
                    {
                        statusList.Add(cPoHelper.Status_Open);
                        statusList.Add(cPoHelper.Status_Planned);
                    }
                    else
                        if (comboViewOption.Text == "Shipped")
                        {
                            // The literal carries trailing spaces and is passed as is; keep the
                            // padding when editing it.
                            statusList.Add("Shipped   ");
                        }
                        else
                            if (comboViewOption.Text == "All Open")
                            {
                                statusList.Add(cPoHelper.Status_Open);
                                statusList.Add(cPoHelper.Status_Planned);
                                statusList.Add("Shipped   ");
                            }
                            else
                                if (comboViewOption.Text == "Cancelled")
                                {
                                    statusList.Add(cPoHelper.Status_Cancelled);
                                }
                                else
                                    if (comboViewOption.Text == "Closed")
                                    {
                                        statusList.Add(cPoHelper.Status_Closed);
                                    }
                                    else
                                        if (comboViewOption.Text == "Combined")
                                        {
                                            statusList.Add(cPoHelper.Status_Combined);
                                        }
                                        else
                                            if (comboViewOption.Text == "Back Order")
                                            {
                                                statusList.Add(cPoHelper.Status_Open);
                                                statusList.Add(cPoHelper.Status_Planned);
                                                statusList.Add("Shipped   ");
                                                // Same statuses as All Open plus a custom column
                                                // filter that keeps rows with 0 < QtyDue < QtyTotal;
                                                // with QtyTotal 10, QtyDue 4 is shown while 0 or 10
                                                // is hidden.
                                                colQtyDue.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, null, "[QtyDue] < [QtyTotal] And [QtyDue] > 0", "Back Orders");
                                            }
                                            else
                                            {
                                                // Reached for "All" or unmatched text; statusList
                                                // stays empty here, and the other branches leave any
                                                // earlier QtyDue filter in place.
                                                colQtyDue.ClearFilter();
                                            }

            LoadPOs();
        }

        private void LoadPOs()
        {
            // Failures are swallowed; since poHeaders is cleared before getList is called, a
            // failed query leaves the grid empty.
            try
            {
                // Both stay null unless the date button is visible, so getList gets no date
                // bounds.
                DateTime? mDateFilterStart = null;
                DateTime? mDateFilterEnd = null;
                if (buttonDateRange.Visible)
                {
                    mDateFilterStart = mDateFilter;
                    mDateFilterEnd = mDateFilter2;
                }

                poHeaders.Clear();
                poHeaders.AddRange(cPOHeaderList.getList(statusList, mDateFilterStart, mDateFilterEnd));
                bsPOHeader.DataSource = poHeaders;
                gcPOHeader.DataSource = bsPOHeader;
            }
            catch
            { }

            // Outside the try so the grid repaints even after a failed load.
            gvPOHeader.RefreshData();
        }

        private void EditGridFilter()
        {
            // Opens the grid's filter editor with the store column preselected.
            gvPOHeader.ShowFilterEditor(colStoreName);
        }

        private void GroupClear()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn i in gvPOHeader.Columns)
            {
                // GroupIndex -1 removes the column from grouping.
                i.GroupIndex = -1;
            }
        }

        private void GroupSource()
        {
            GroupClear();
            // Ungrouping first leaves the store as the only grouping level.
            colStoreName.GroupIndex = 0;
        }

        private void SaveCurrentLayout()
        {
            // Serializes the grid layout to bytes and persists them in the PoListV2 setting, which
            // RestoreSavedLayout reads back.
            MemoryStream gridStream = new MemoryStream();
            gvPOHeader.SaveLayoutToStream(gridStream);
            byte[] b = gridStream.ToArray();
            FormLayoutSettings.Default.PoListV2 = b;
            FormLayoutSettings.Default.Save();
        }

        private void RestoreSavedLayout()
        {
            try
            {
                // If the setting is null, the MemoryStream constructor throws
                // ArgumentNullException, the catch swallows it and the column filters are not
                // cleared.
                byte[] b = (byte[])FormLayoutSettings.Default.PoListV2;

                MemoryStream gridStream = new MemoryStream(b);
                if (gridStream.Length > 0)
                {
                    // Columns are hidden before restoring so any column the restore leaves
                    // untouched stays hidden.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn m in gvPOHeader.Columns)
                    {
                        //Turn off all the columns
                        m.Visible = false;
                    }
                    gvPOHeader.RestoreLayoutFromStream(gridStream);
                }

                // Clears filters after restoring so a filter stored in the layout does not narrow
                // the list.
                for (int i = 0; i < gvPOHeader.Columns.Count; i++)
                {
                    gvPOHeader.Columns[i].ClearFilter();
                }
            }
            catch
            {
            }
        }

        private void comboViewOption_EditValueChanged(object sender, EventArgs e)
        {
            ChangePOFilter();
        }

        private void buttonDateRange_Click(object sender, EventArgs e)
        {
            // ShowForm returns a choice index: 1 to 4 give windows of 30, 60, 90 or 120 days
            // ending now, 5 takes both bounds from company settings, and 0 or any other value
            // spans from 1 January 2011 to now.
            int i = xFilterForm4a.ShowForm();
            string mDateLabel = "";

            switch (i)
            {
                case 0:
                    mDateFilter = new DateTime(2011, 1, 1);
                    mDateFilter2 = DateTime.Now;
                    mDateLabel = mDateFilter.ToShortDateString() + " to " + mDateFilter2.ToShortDateString();
                    break;
                case 1:
                    mDateFilter = DateTime.Today.AddDays(-30);
                    mDateFilter2 = DateTime.Now;
                    mDateLabel = "Last 30 Days";
                    break;
                case 2:
                    mDateFilter = DateTime.Today.AddDays(-60);
                    mDateFilter2 = DateTime.Now;
                    mDateLabel = "Last 60 Days";
                    break;
                case 3:
                    mDateFilter = DateTime.Today.AddDays(-90);
                    mDateFilter2 = DateTime.Now;
                    mDateLabel = "Last 90 Days";
                    break;
                case 4:
                    mDateFilter = DateTime.Today.AddDays(-120);
                    mDateFilter2 = DateTime.Now;
                    mDateLabel = "Last 120 Days";
                    break;
                case 5:
                    mDateFilter = CompanySettings.Default.mDateFilter1start;
                    mDateFilter2 = CompanySettings.Default.mDateFilter1end;
                    mDateLabel = mDateFilter.ToShortDateString() + " to " + mDateFilter2.ToShortDateString();
                    break;
                default:
                    mDateFilter = new DateTime(2011, 1, 1);
                    mDateFilter2 = DateTime.Now;
                    mDateLabel = mDateFilter.ToShortDateString() + " to " + mDateFilter2.ToShortDateString();
                    break;
            }
            labelDateRange.Text = mDateLabel;

            // Reloads with the status list rebuilt from the current combo text and the new dates.
            ChangePOFilter();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Resets the shared filter settings, then raises an auto-logoff reset before the
            // control-change notice, and saves the layout last.
            CompanySettings.Default.mFilterFieldList.Clear();
            CompanySettings.Default.mFilterActive = false;
            CompanySettings.Default.mFilterByList = false;

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.UserControlChange, eUserControlChange.ExitingPuchaseOrderList));

            SaveCurrentLayout();
        }

        private void mAddButton_Click(object sender, EventArgs e)
        {
            // Stops here when the company is offline.
            if (cCompany.IsOffline_Notify(xMainForm.mPersMgr))
                return;

            // Users with this right pick a store in a dialog that returns the result; others get
            // the next location id and their current store's address, and proceed.
            if (cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                mResult = xStoreSelectForm.SelectStore(xMainForm.mPersMgr);
            else
            {
                cPoHelper.setNextPoLocationId();
                CompanySettings.Default.mNewPOAddressID = CompanySettings.Default.CurrentStoreAddressId;
                mResult = "Continue";
            }

            if (mResult == "Continue")
            {
                // Reloads only when the edit form reports success.
                bool mResult1 = show_PoEdit(xMainForm.mPersMgr, true, 0, 0, 0, 0);
                if (mResult1) LoadPOs();
            }
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            // Group rows have negative handles, so only data rows pass; the handle is mapped to a
            // source index before indexing poHeaders.
            if (poHeaders.Count > 0)
            {
                int focusHandle = gvPOHeader.FocusedRowHandle;
                if (focusHandle >= 0)
                {
                    int index = gvPOHeader.GetDataSourceRowIndex(focusHandle);
                    if (index >= 0 && index < poHeaders.Count)
                    {
                        cPOHeaderListItem item = poHeaders[index];
                        // The chosen PO is handed over through static cCompanySettings fields, not
                        // through show_PoEdit's arguments.
                        cCompanySettings.mSelectedPOLocation = item.LocationId;
                        cCompanySettings.mSelectedPONum = item.PONum;
                        show_PoEdit(xMainForm.mPersMgr, false, 0, 0, 0, 0);
                        LoadPOs();
                    }
                }
            }

        }

        private void mGroupStoreButton_Click(object sender, EventArgs e)
        {
            GroupSource();
        }

        private void mGroupClearButton_Click(object sender, EventArgs e)
        {
            GroupClear();
        }

        private void mChangeFilterButton_Click(object sender, EventArgs e)
        {
            EditGridFilter();
        }

        private void mainFormTrigger_Handler(evMainForm e)
        {
            // Forwards events, including those bubbled up from the edit form, to the host.
            MainFormTrigger?.Invoke(e);
        }

        public bool show_PoEdit(IdeaBlade.Persistence.PersistenceManager passedin, bool mIsAdd, int w, int h, int x, int y)
        {
            // The handler is attached only for the dialog's lifetime so the edit form's triggers
            // reach the host; the result comes from the static mPOResult, not the DialogResult.
            xPurchaseOrderEditForm t = new xPurchaseOrderEditForm(passedin, mIsAdd, w, h, x, y);
            t.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            DialogResult mResult = t.ShowDialog();
            t.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            t.Dispose();
            return xPurchaseOrderEditForm.mPOResult;
        }

    }
}
