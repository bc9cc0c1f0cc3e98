/*
 * Shows a modal dialog that gathers the options for a sales-order deposits report into a static
 * filter object. ShowForm builds the form, whose constructor creates a fresh filter. Load binds
 * two entity lists to the store and customer grids, fills them, clears their selections and sets
 * the date to today. The Group By radio buttons and the tab control keep each other in step.
 * Continue writes grouping, summary flag, date and the chosen ids into the filter, Cancel only
 * sets its Continue flag to false, and ShowForm returns the filter once the dialog closes.
 */
using Model;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;
using WindowsApplication2.ModelHelpers;

namespace WindowsApplication2.Filter_Forms
{
    public partial class xSoDepositFilter : XtraForm
    {
        PersistenceManager mPersMgr;
        EntityList<InvGroup> mStore;
        EntityList<Customer> mCustomer;
        /// <summary>
        /// Static so the static ShowForm can still return it after the instance is disposed; each
        /// constructor call assigns a new object, so a filter returned earlier is not changed by a
        /// later dialog.
        /// </summary>
        static Reports.cSaleOrderDepositsFilter mFilter;

        public xSoDepositFilter(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = cCompany.ProgramName;
            mFilter = new WindowsApplication2.Reports.cSaleOrderDepositsFilter();
            mPersMgr = pPersMgr;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        #region "Taskbar Icon"

        /// <summary>
        /// WM_NCDESTROY is the last message a window receives, so the taskbar icon is reset as the
        /// form is torn down, before the base class handles the message.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            const int WM_NCDESTROY = 0x0082;
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        #endregion

        #region "ShowForm"

        /// <summary>
        /// ShowDialog blocks until Continue or Cancel closes the form; the form has no control box,
        /// so those two buttons are the visible ways out.
        /// </summary>
        public static Reports.cSaleOrderDepositsFilter ShowForm(PersistenceManager pPersMgr)
        {
            xSoDepositFilter s = new xSoDepositFilter(pPersMgr);
            s.ShowDialog();
            s.Dispose();
            return mFilter;
        }

        #endregion

        #region "Load"

        /// <summary>
        /// Order matters: the lists must be bound before LoadData fills them, and selections are
        /// cleared only after the rows exist so no row starts out selected.
        /// </summary>
        private void xSoDepositFilter_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            mStoreGV_UnselectAll();
            mCustomerGV_UnselectAll();
            dateEdit1.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Replaces the design-time type bindings with live lists, so the grids show whatever
        /// LoadData later puts into them.
        /// </summary>
        private void ConfigureBindingSources()
        {
            // Initialize EntityLists
            mStore = new EntityList<InvGroup>();
            mStoreBS.DataSource = mStore;
            mCustomer = new EntityList<Customer>();
            mCustomerBS.DataSource = mCustomer;
        }

        /// <summary>
        /// ReplaceRange swaps the lists' contents in place, so the binding sources set up earlier
        /// keep pointing at the same lists.
        /// </summary>
        private void LoadData()
        {
            // Store
            mStore.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            // Customer
            mCustomer.ReplaceRange(ModelHelpers.cCustomer.getSalesOrders_Open());
        }

        #endregion

        #region "Group By Radio Options"

        /// <summary>
        /// CheckedChanged fires for both checking and unchecking, so work is done only for the
        /// button that became checked; selecting the tab here re-enters the tab handler, which
        /// finds this radio already checked and stops.
        /// </summary>
        private void checkGroupStore_CheckedChanged(object sender, EventArgs e)
        {
            if (checkGroupStore.Checked)
            {
                xtraTabControl1.SelectedTabPage = tabStore;
                mStoreGV_UnselectAll();
            }
        }

        private void checkGroupCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkGroupCustomer.Checked)
            {
                xtraTabControl1.SelectedTabPage = tabCustomer;
                mCustomerGV_UnselectAll();
            }
        }

        #endregion

        #region "Select All / None Buttons"

        /// <summary>
        /// After SelectAll the focused cell colour is refreshed so the focused row shows as
        /// selected.
        /// </summary>
        private void storeSelectAll_Click(object sender, EventArgs e)
        {
            mStoreGV.SelectAll();
            mStoreGV_CheckSelectedRow();
        }

        private void storeSelectNone_Click(object sender, EventArgs e)
        {
            mStoreGV_UnselectAll();
        }

        private void custSelectAll_Click(object sender, EventArgs e)
        {
            mCustomerGV.SelectAll();
            mCustomerGV_CheckSelectedRow();
        }

        private void custSelectNone_Click(object sender, EventArgs e)
        {
            mCustomerGV_UnselectAll();
        }

        #endregion

        #region "Continue / Cancel Buttons"

        /// <summary>
        /// SelectedDate is one day past the picked date; picking 5 March at 00:00 stores 6 March at
        /// 00:00. Only the active grouping's grid is read, so a selection left in the other grid is
        /// ignored.
        /// </summary>
        private void buttonContinue_Click(object sender, EventArgs e)
        {
            mFilter.GroupCustomer = checkGroupCustomer.Checked;
            mFilter.SummaryOnly = checkSummaryOnly.Checked;
            mFilter.SelectedDate = dateEdit1.DateTime.AddDays(1);

            if (mFilter.GroupCustomer)
                SetCustomerFilter();
            else
                SetStoreFilter();
            
            mFilter.Continue = true;
            this.Close();
        }

        /// <summary>
        /// Only the flag is set; the other filter fields keep the values the new filter object
        /// started with.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mFilter.Continue = false;
            this.Close();
        }

        #endregion

        #region "Store Filter"

        // GridViews Grey out selected row when they lose focus
        // This is a workaround to keep the selected row highlightted
        private void mStoreGV_CheckSelectedRow()
        {
            // Colours the focused cell blue when its row is selected and white when not, so
            // toggling the focused row off does not leave it looking selected.
            if (!mStoreGV.IsRowSelected(mStoreGV.FocusedRowHandle))
            {
                mStoreGV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                System.Drawing.Color n = System.Drawing.Color.FromArgb(83, 155, 215);
                mStoreGV.Appearance.FocusedCell.BackColor = n;
            }
        }

        /// <summary>
        /// Unselects each selected handle one by one; with no selection only the colour refresh
        /// runs.
        /// </summary>
        private void mStoreGV_UnselectAll()
        {
            int[] selRowHandles = mStoreGV.GetSelectedRows();
            if (selRowHandles.Length > 0)
            {
                foreach (int i in selRowHandles)
                {
                    mStoreGV.UnselectRow(i);
                }
            }
            mStoreGV_CheckSelectedRow();
        }

        /// <summary>
        /// Without Ctrl, a click on a data cell toggles just that row and leaves other rows
        /// selected, so plain clicks build a multi-row selection. Handled stops the grid from
        /// replacing the selection with the clicked row; clicks on headers or outside cells, and
        /// any click with Ctrl held, fall through to the grid's own handling.
        /// </summary>
        private void mStoreGV_MouseDown(object sender, MouseEventArgs e)
        {
            // Hold down CTRL to select more than 1 row
            if ((ModifierKeys & Keys.Control) != Keys.Control)
            {
                GridView view = sender as GridView;
                GridHitInfo hit = view.CalcHitInfo(e.Location);
                if (hit.HitTest == GridHitTest.RowCell)
                {
                    if (!view.IsRowSelected(hit.RowHandle))
                        view.SelectRow(hit.RowHandle);
                    else
                        view.UnselectRow(hit.RowHandle);

                    mStoreGV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true; // don't let base.OnMouseDown() handle event
                }
            }
        }

        /// <summary>
        /// Collects InvGroupId values of the selected rows; with nothing selected every loaded
        /// store is used. Selecting 2 of 5 stores gives two ids, selecting none gives all five.
        /// </summary>
        private void SetStoreFilter()
        {
            System.Collections.ArrayList statusList = new System.Collections.ArrayList();

            int[] selRowHandles = mStoreGV.GetSelectedRows();
            if (selRowHandles.Length > 0)
            {
                foreach (int i in selRowHandles)
                {
                    Model.InvGroup row = (Model.InvGroup)mStoreGV.GetRow(i);
                    statusList.Add(row.InvGroupId);
                }
                mFilter.GroupFilter = statusList;
                return;
            }
            else
            {
                foreach (var row in mStore)
                {
                    statusList.Add(row.InvGroupId);
                }
                mFilter.GroupFilter = statusList;
                return;
            }
        }

        #endregion

        #region "Customer Filter"

        /// <summary>
        /// Same colour rule as the store grid, applied to the customer grid.
        /// </summary>
        private void mCustomerGV_CheckSelectedRow()
        {
            if (!mCustomerGV.IsRowSelected(mCustomerGV.FocusedRowHandle))
            {
                mCustomerGV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                System.Drawing.Color n = System.Drawing.Color.FromArgb(83, 155, 215);
                mCustomerGV.Appearance.FocusedCell.BackColor = n;
            }
        }

        /// <summary>
        /// Clears each selected customer row, then refreshes the focused cell colour.
        /// </summary>
        private void mCustomerGV_UnselectAll()
        {
            int[] selRowHandles = mCustomerGV.GetSelectedRows();
            if (selRowHandles.Length > 0)
            {
                foreach (int i in selRowHandles)
                {
                    mCustomerGV.UnselectRow(i);
                }
            }
            mCustomerGV_CheckSelectedRow();
        }

        /// <summary>
        /// Same toggle-on-click behaviour as the store grid, refreshing the customer grid's colour.
        /// </summary>
        private void mCustomerGV_MouseDown(object sender, MouseEventArgs e)
        {
            // Hold down CTRL to select more than 1 row
            if ((ModifierKeys & Keys.Control) != Keys.Control)
            {
                GridView view = sender as GridView;
                GridHitInfo hit = view.CalcHitInfo(e.Location);
                if (hit.HitTest == GridHitTest.RowCell)
                {
                    if (!view.IsRowSelected(hit.RowHandle))
                        view.SelectRow(hit.RowHandle);
                    else
                        view.UnselectRow(hit.RowHandle);

                    mCustomerGV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true; // don't let base.OnMouseDown() handle event
                }
            }
        }

        /// <summary>
        /// Uses CustomerCode, not the CustomerId column the grid shows; with no rows selected every
        /// loaded customer's code is added.
        /// </summary>
        private void SetCustomerFilter()
        {
            System.Collections.ArrayList statusList = new System.Collections.ArrayList();

            int[] selRowHandles = mCustomerGV.GetSelectedRows();
            if (selRowHandles.Length > 0)
            {
                foreach (int i in selRowHandles)
                {
                    Model.Customer row = (Model.Customer)mCustomerGV.GetRow(i);
                    statusList.Add(row.CustomerCode);
                }
                mFilter.GroupFilter = statusList;
                return;
            }
            else
            {
                foreach (var row in mCustomer)
                {
                    statusList.Add(row.CustomerCode);
                }
                mFilter.GroupFilter = statusList;
                return;
            }
        }
        #endregion

        /// <summary>
        /// Keeps the radio buttons in step with the tab. Checking the other radio fires its
        /// CheckedChanged, which reselects this same page and clears that grid's selection, so
        /// switching tabs by hand starts the newly shown grid with nothing selected.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == tabCustomer)
            {
                if (!checkGroupCustomer.Checked)
                    checkGroupCustomer.Checked = true;
            }
            if (xtraTabControl1.SelectedTabPage == tabStore)
            {
                if (!checkGroupStore.Checked)
                    checkGroupStore.Checked = true;
            }
        }
    }
}
