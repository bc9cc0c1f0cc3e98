/*
 * Runs a multi-page wizard that builds stock transfers from one source store to a set of
 * destination stores. The user picks a source store, then destination stores, then departments and
 * vendors, then a fill rule. SelectedPageChanging loads each page's grid when the page is entered
 * and captures the user's choice when the page is left going forward. Leaving the fill-rule page
 * forward computes a fill quantity for each destination store and item and shows the resulting
 * cTransferAuto rows in an editable pivot grid. On Finish, every row with a positive quantity
 * becomes a TransferDetail under one TransferHeader for its destination store, and all changes are
 * saved through the persistence manager.
 */
namespace WindowsApplication2.Wizards
{
    using DevExpress.XtraEditors;
    using IdeaBlade.Persistence;
    using Microsoft.Win32.SafeHandles;
    using Model;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using WindowsApplication2.Helper_Classes;
    using WindowsApplication2.Prompts;
    using WindowsApplication2.Settings;
    
    /// <summary>
    /// Holds all wizard state in fields shared between the page-change handlers, so the value each
    /// handler reads depends on the pages visited before it.
    /// </summary>
    public class xTransferAutoWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Windows sends this message as the window's non-client area is destroyed; WndProc uses it
        /// to reset the taskbar icon before the handle goes away.
        /// </summary>
        private const int WM_NCDESTROY = 0x0082;

        // EntityLists
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Rows of the source-store grid. They are loaded once when the source page is entered and
        /// cleared after a source has been chosen and the page is left.
        /// </summary>
        private EntityList<Model.InvGroup> mStoreSource;
        /// <summary>
        /// Rows of the destination grid: every inventory group except the chosen source store,
        /// reloaded on each entry to the destination page.
        /// </summary>
        private EntityList<Model.InvGroup> mStoreDest;
        /// <summary>
        /// Destination stores captured when the destination page is left forward. If no row was
        /// highlighted, this holds every row of mStoreDest; both the preview loop and order
        /// generation walk this list.
        /// </summary>
        private EntityList<Model.InvGroup> storeDest;
        /// <summary>
        /// Rows of the department grid, reloaded each time the department and vendor page is
        /// entered.
        /// </summary>
        private EntityList<Model.Departments> mDepartment;
        /// <summary>
        /// Departments captured on leaving that page forward, or all of mDepartment when none were
        /// highlighted. The preview keeps only items whose department code is in this list.
        /// </summary>
        private EntityList<Model.Departments> deptSelected;
        /// <summary>
        /// Rows of the vendor grid, reloaded together with the departments.
        /// </summary>
        private EntityList<Model.Vendor> mVendor;
        /// <summary>
        /// Vendors captured on leaving that page forward, or all of mVendor when none were
        /// highlighted.
        /// </summary>
        private EntityList<Model.Vendor> vendSelected;
        /// <summary>
        /// Collects each TransferHeader created by GenerateTransferOrders.
        /// </summary>
        private EntityList<Model.TransferHeader> mTransferHeader;
        /// <summary>
        /// Collects each TransferDetail created by GenerateTransferOrders.
        /// </summary>
        private EntityList<Model.TransferDetail> mTransferDetail;

        /// <summary>
        /// Preview rows bound to the pivot grid through transferDetailBS. The preview build clears
        /// and refills this same instance, and GenerateTransferOrders reads each row's FillQuantity
        /// after any edits made in the grid.
        /// </summary>
        private List<cTransferAuto> transferDetailList;

        // Non-Lists
        private Model.InvGroup storeSource;

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage pageStart;
        private DevExpress.XtraWizard.WizardPage pageStoreSource;
        private DevExpress.XtraWizard.CompletionWizardPage pageComplete;
        private DevExpress.XtraWizard.WizardPage pageStoreDest;
        private System.Windows.Forms.BindingSource mStoreSourceBS;
        private DevExpress.XtraGrid.GridControl mStoreSourceGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mStoreSourceGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWarehouse;
        private DevExpress.XtraGrid.GridControl mStoreDestGC;
        private BindingSource mStoreDestBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mStoreDestGV;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private SimpleButton buttonStoreDestSelectNone;
        private SimpleButton buttonStoreDestSelectAll;
        private LabelControl labelStoreDestCount;
        private DevExpress.XtraWizard.WizardPage pageDeptVend;
        private System.Windows.Forms.BindingSource mDepartmentBS;
        private DevExpress.XtraEditors.SimpleButton buttonDeptSelectNone;
        private DevExpress.XtraEditors.SimpleButton buttonDeptSelectAll;
        private DevExpress.XtraGrid.GridControl mDepartmentGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDepartmentGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private System.Windows.Forms.BindingSource mVendorBS;
        private DevExpress.XtraGrid.GridControl mVendorGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mVendorGV;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private LabelControl labelVendorCount;
        private LabelControl labelDeptCount;
        private SimpleButton buttonSelectNone;
        private SimpleButton buttonVendSelectAll;
        private DevExpress.XtraWizard.WizardPage pageFillOption;
        private CheckEdit checkFillSales;
        private CheckEdit checkFillMax;
        private CheckEdit checkFillMin;
        private DevExpress.XtraWizard.WizardPage pagePreview;
        private BindingSource transferDetailBS;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFillQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreDestinationName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldItemSkuDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldItemSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldItemName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreSourceName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorAbvName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSourceItemLoc1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSourceItemLoc2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSourceItemLoc3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSourceItemLoc4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSourceItemLoc5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSourceItemLoc6;
        /// <summary>
        /// Designer container for the binding sources; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because the title and every handler use the controls
        /// it creates. The persistence manager is kept for all loads and for the final save.
        /// </summary>
        public xTransferAutoWizard(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            // Replaces the designer caption with the program name.
            this.Text = cCompany.ProgramName;
            mPersMgr = pPersMgr;
        }

        /// <summary>
        /// Handles the non-client destroy message to reset the taskbar icon, then always passes
        /// every message on to the base form.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        /// <summary>
        /// Shows the wizard modally. Dispose is called explicitly because a form shown with
        /// ShowDialog is only hidden when it closes, not disposed.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xTransferAutoWizard xTransferAutoWizard = new xTransferAutoWizard(pPersMgr);
            xTransferAutoWizard.ShowDialog();
            xTransferAutoWizard.Dispose();
        }

        // Form Functions
        private void xTransferAutoWizard_Load(object sender, EventArgs e)
        {
            // Must run before any page change. The page handlers and LoadStoreSource dereference
            // the lists created here, and the source page's data is loaded on entering it rather
            // than here.
            ConfigureBindingSources();
            // LoadStoreSource /done in wizard change

            RestoreSavedLayout_Preview();
        }

        // Functions
        private void ConfigureBindingSources()
        {
            // Replaces the designer's typeof(...) data sources with live lists, so later
            // ReplaceRange calls show up in the grids.
            mStoreSource = new EntityList<Model.InvGroup>();
            this.mStoreSourceBS.DataSource = mStoreSource;
            // Stays null until the source page is left forward with a focused row.
            storeSource = null;

            mStoreDest = new EntityList<Model.InvGroup>();
            this.mStoreDestBS.DataSource = mStoreDest;
            storeDest = new EntityList<Model.InvGroup>();

            mDepartment = new EntityList<Model.Departments>();
            this.mDepartmentBS.DataSource = mDepartment;
            deptSelected = new EntityList<Model.Departments>();

            mVendor = new EntityList<Model.Vendor>();
            this.mVendorBS.DataSource = mVendor;
            vendSelected = new EntityList<Model.Vendor>();

            // The preview build clears and refills this exact list, so the binding set up here
            // stays valid.
            transferDetailList = new List<cTransferAuto>();
            this.transferDetailBS.DataSource = transferDetailList;

            mTransferHeader = new EntityList<Model.TransferHeader>();
            mTransferDetail = new EntityList<Model.TransferDetail>();
        }

        /// <summary>
        /// Loads only when the list is empty. SelectedPageChanged empties it after a source is
        /// chosen, so coming back to the page fetches the groups again.
        /// </summary>
        private void LoadStoreSource()
        {
            if (mStoreSource.Count == 0)
            {
                mStoreSource.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr, cCompany.StrategyVar(mPersMgr)));

            }
        }

        private void LoadStoreDest()
        {
            // Needs storeSource to be set, because it excludes that store's InvGroupId from the
            // list. The "select source" block of SelectedPageChanging runs before the "load
            // destination" block in the same call, which sets it in time.
            mStoreDest.ReplaceRange(cPersistenceHelper.GetInvGroups_ExcludeStore(mPersMgr, storeSource.InvGroupId, cCompany.StrategyVar(mPersMgr)));
        }

        private void LoadDepartment()
        {
            // Calls getInactive with false and the company's StrategyVar, and replaces the grid's
            // rows with the result.
            mDepartment.ReplaceRange(cDepartment.getInactive(false, cCompany.StrategyVar(mPersMgr)));
        }

        private void LoadVendor()
        {
            // Same pattern as LoadDepartment, with the persistence manager passed as well.
            mVendor.ReplaceRange(cVendor.getInactive(mPersMgr, false, cCompany.StrategyVar(mPersMgr)));
        }

        // Store Function
        private void mStoreDestGV_MouseDown(object sender, MouseEventArgs e)
        {
            // A plain click on a row indicator toggles just that row, without clearing the other
            // selections. With Ctrl held, the grid's own multi-select handling runs instead.
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);

                if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (!view.IsRowSelected(info.RowHandle))
                        view.SelectRow(info.RowHandle);
                    else
                        view.UnselectRow(info.RowHandle);

                    // Recolours the focused cell and updates the count label after the toggle.
                    mStoreDestGV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Paints the focused cell blue when its row is selected and white otherwise, so that focus
        /// alone does not look like selection. Then it refreshes the count label.
        /// </summary>
        private void mStoreDestGV_CheckSelectedRow()
        {
            if (!mStoreDestGV.IsRowSelected(mStoreDestGV.FocusedRowHandle))
            {
                this.mStoreDestGV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                // The same blue is used for the focused cell in all three multi-select grids.
                Color selected = Color.FromArgb(83, 155, 215);
                this.mStoreDestGV.Appearance.FocusedCell.BackColor = selected;
            }

            mStoreDestGV_CheckSelectedCount();
        }

        /// <summary>
        /// Writes a label such as "3 of 12 Stores Selected" from the view's selected and total row
        /// counts; any exception is ignored and the label is left as it was.
        /// </summary>
        private void mStoreDestGV_CheckSelectedCount()
        {
            try
            {
                int count = mStoreDestGV.SelectedRowsCount;
                labelStoreDestCount.Text = count.ToString() + " of " + mStoreDestGV.RowCount.ToString() + " Stores Selected";
            }
            catch
            {
            }
        }


        /// <summary>
        /// Works on a snapshot of the selected row handles and unselects each one. With nothing
        /// selected, it only refreshes the colour and the label.
        /// </summary>
        private void mStoreDest_UnselectAll()
        {
            int[] rows = mStoreDestGV.GetSelectedRows();
            if (rows.Length != 0)
            {
                foreach (int i in rows)
                {
                    mStoreDestGV.UnselectRow(i);
                }
            }

            mStoreDestGV_CheckSelectedRow();
        }

        /// <summary>
        /// Selects every row, then updates the highlight and the count.
        /// </summary>
        private void buttonStoreDestSelectAll_Click(object sender, EventArgs e)
        {
            this.mStoreDestGV.SelectAll();
            this.mStoreDestGV_CheckSelectedRow();
        }

        private void buttonStoreDestSelectNone_Click(object sender, EventArgs e)
        {
            this.mStoreDest_UnselectAll();
        }

        // Departments & Vendor Functions
        private void mDepartmentGV_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);

                if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (!view.IsRowSelected(info.RowHandle))
                        view.SelectRow(info.RowHandle);
                    else
                        view.UnselectRow(info.RowHandle);

                    this.mDepartmentGV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Same focus-colour rule as the store grid, applied to the department grid.
        /// </summary>
        private void mDepartmentGV_CheckSelectedRow()
        {
            if (!mDepartmentGV.IsRowSelected(mDepartmentGV.FocusedRowHandle))
            {
                this.mDepartmentGV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                Color selected = Color.FromArgb(83, 155, 215);
                this.mDepartmentGV.Appearance.FocusedCell.BackColor = selected;
            }

            mDepartmentGV_CheckSelectedCount();
        }

        /// <summary>
        /// Same as the store counter, but the label reads, for example, "2 of 9 Selected".
        /// </summary>
        private void mDepartmentGV_CheckSelectedCount()
        {
            try
            {
                int count = this.mDepartmentGV.SelectedRowsCount;
                int total = this.mDepartmentGV.RowCount;

                labelDeptCount.Text = count.ToString() + " of " + total.ToString() + " Selected";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unselects each department row found in a snapshot of the selection, then refreshes the
        /// colour and the label.
        /// </summary>
        private void mDepartmentGV_UnselectAll()
        {
            int[] rows = mDepartmentGV.GetSelectedRows();
            if (rows.Length != 0)
            {
                foreach (int i in rows)
                {
                    mDepartmentGV.UnselectRow(i);
                }
            }

            this.mDepartmentGV_CheckSelectedRow();
        }

        private void buttonDeptSelectAll_Click(object sender, EventArgs e)
        {
            this.mDepartmentGV.SelectAll();
            this.mDepartmentGV_CheckSelectedRow();
        }

        private void buttonDeptSelectNone_Click(object sender, EventArgs e)
        {
            this.mDepartmentGV_UnselectAll();
        }

        /// <summary>
        /// Toggles vendor rows in the same way as the store and department grids.
        /// </summary>
        private void mVendorGV_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);

                if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (!view.IsRowSelected(info.RowHandle))
                        view.SelectRow(info.RowHandle);
                    else
                        view.UnselectRow(info.RowHandle);

                    this.mVendorGV_CheckSelectedRow();
                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Same focus-colour rule, applied to the vendor grid.
        /// </summary>
        private void mVendorGV_CheckSelectedRow()
        {
            if (!this.mVendorGV.IsRowSelected(mVendorGV.FocusedRowHandle))
            {
                this.mVendorGV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                Color selected = Color.FromArgb(83, 155, 215);
                this.mVendorGV.Appearance.FocusedCell.BackColor = selected;
            }

            mVendorGV_CheckSelectedCount();
        }

        /// <summary>
        /// Updates the vendor count label; exceptions are ignored.
        /// </summary>
        private void mVendorGV_CheckSelectedCount()
        {
            try
            {
                int count = this.mVendorGV.SelectedRowsCount;
                int total = this.mVendorGV.RowCount;

                labelVendorCount.Text = count.ToString() + " of " + total.ToString() + " Selected";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unselects each vendor row found in a snapshot of the selection, then refreshes the
        /// colour and the label.
        /// </summary>
        private void mVendorGV_UnselectAll()
        {
            int[] rows = mVendorGV.GetSelectedRows();
            if (rows.Length != 0)
            {
                foreach (int i in rows)
                {
                    mVendorGV.UnselectRow(i);
                }
            }

            this.mVendorGV_CheckSelectedRow();
        }

        private void buttonVendSelectAll_Click(object sender, EventArgs e)
        {
            this.mVendorGV.SelectAll();
            this.mVendorGV_CheckSelectedRow();
        }

        /// <summary>
        /// Wired to the vendor grid's "Select None" button.
        /// </summary>
        private void buttonSelectNone_Click(object sender, EventArgs e)
        {
            this.mVendorGV_UnselectAll();
        }

        // Preview Layout Functions
        public void SaveCurrentLayout_Preview()
        {
            DateTime dt = System.DateTime.Now;
            MemoryStream fs = new MemoryStream();
            this.pivotGridControl1.SaveLayoutToStream(fs);
            byte[] bytes = fs.ToArray();
            FormLayoutSettings.Default.AutoTransferPreview = bytes;
            FormLayoutSettings.Default.Save();
            cDebug.log_AutoTransfer("SaveCurrentLayout_Preview", dt);
        }

        /// <summary>
        /// Restores the pivot layout saved by SaveCurrentLayout_Preview. If the setting is null,
        /// constructing the MemoryStream throws, the catch swallows it, and the designer layout
        /// stays in place.
        /// </summary>
        private void RestoreSavedLayout_Preview()
        {
            DateTime dt = System.DateTime.Now;
            try
            {
                byte[] bytes = FormLayoutSettings.Default.AutoTransferPreview as byte[];
                MemoryStream fs = new MemoryStream(bytes);
                // An empty byte array skips the restore, so the first run keeps the designer
                // layout.
                if (fs.Length > 0)
                {
                    // Every field is hidden first, and the restore then applies the saved layout
                    // over the fields.
                    foreach (DevExpress.XtraPivotGrid.PivotGridField field in this.pivotGridControl1.Fields)
                    {
                        field.Visible = false;
                    }
                    this.pivotGridControl1.RestoreLayoutFromStream(fs);
                }
            }
            catch
            {
            }
            cDebug.log_AutoTransfer("RestoreSaveLayout_Preview", dt);
        }

        // Wizard Functions
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            DateTime dt = System.DateTime.Now;
            // load data
            if (e.Page == pageStoreSource)
            {
                dt = System.DateTime.Now;
                // LoadStoreSource does nothing if the grid still holds rows.
                this.LoadStoreSource();
                cDebug.log_AutoTransfer("Load Source Store", dt);
            }

            // select source
            if (e.PrevPage == pageStoreSource && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                dt = System.DateTime.Now;
                try
                {
                    // Converts the focused row handle to an index into mStoreSource. If no valid
                    // row is focused, the lookup throws, and the catch reloads the list and
                    // cancels the move.
                    storeSource = mStoreSource[this.mStoreSourceGV.GetDataSourceRowIndex(this.mStoreSourceGV.FocusedRowHandle)];
                }
                catch
                {
                    LoadStoreSource();
                    e.Cancel = true;
                }
                cDebug.log_AutoTransfer("Select Source Store", dt);
            }

            // load data and select store sources
            if (e.Page == pageStoreDest)
            {
                dt = System.DateTime.Now;
                // Reloads on every entry, so a newly chosen source store is excluded.
                this.LoadStoreDest();
                // Shows the count for the freshly loaded rows.
                mStoreDestGV_CheckSelectedCount();
                cDebug.log_Transfer("Load Store Destinations", dt);
            }

            if (e.PrevPage == pageStoreDest && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                dt = System.DateTime.Now;
                try
                {
                    // Cleared first, so moving back and forward again does not add the same stores
                    // twice.
                    storeDest.Clear();
                    int[] rows = mStoreDestGV.GetSelectedRows();
                    if (rows.Length != 0)
                    {
                        foreach (int i in rows)
                        {
                            // GetRow takes a row handle and returns the bound InvGroup.
                            InvGroup storeDestination = (InvGroup)mStoreDestGV.GetRow(i);
                            storeDest.Add(storeDestination);
                        }
                    }
                    else
                    {
                        // If none are selected, then fill all stores
                        foreach (InvGroup storeDestination in mStoreDest)
                        {
                            storeDest.Add(storeDestination);
                        }
                    }
                }
                catch
                {
                    // Any failure empties the list and keeps the user on the destination page.
                    storeDest.Clear();
                    e.Cancel = true;
                }
                cDebug.log_AutoTransfer("Select Store Destinations", dt);
            }

            // Load Departments and Vendors
            if (e.Page == pageDeptVend)
            {
                dt = System.DateTime.Now;
                // Both lists are reloaded on each entry, and their labels are refreshed to match.
                LoadDepartment();
                LoadVendor();
                this.mDepartmentGV_CheckSelectedCount();
                this.mVendorGV_CheckSelectedCount();
                cDebug.log_AutoTransfer("Load Departments Vendors", dt);
            }

            // Select Departments and Vendors
            if (e.PrevPage == pageDeptVend && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                dt = System.DateTime.Now;
                try
                {
                    // Same capture rule as for the destination stores: the highlighted rows, or
                    // all rows when none are highlighted.
                    deptSelected.Clear();
                    int[] rows = mDepartmentGV.GetSelectedRows();
                    if (rows.Length != 0)
                    {
                        foreach (int i in rows)
                        {
                            Departments department = (Departments)mDepartmentGV.GetRow(i);
                            deptSelected.Add(department);
                        }
                    }
                    else
                    {
                        // select all
                        deptSelected.ReplaceRange(mDepartment);
                    }
                }
                catch
                {
                    // A department failure cancels the move, but the vendor capture below still
                    // runs.
                    e.Cancel = true;
                }

                try
                {
                    vendSelected.Clear();
                    int[] rows = mVendorGV.GetSelectedRows();
                    if (rows.Length != 0)
                    {
                        foreach (int i in rows)
                        {
                            Vendor vendor = (Vendor)mVendorGV.GetRow(i);
                            vendSelected.Add(vendor);
                        }
                    }
                    else
                    {
                        // select all
                        vendSelected.ReplaceRange(mVendor);
                    }
                }
                catch
                {
                    e.Cancel = true;
                }
                cDebug.log_AutoTransfer("Select Departments Vendors", dt);
            }

            // preview pages
            if (e.PrevPage == pageFillOption && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                DateTime overall = DateTime.Now;
                DateTime benchmark = System.DateTime.Now;
                int counter = 0;
                // Placeholder progress range until the real number of steps is known.
                int counterMax = 1;

                // The progress box is closed after the try/catch, so it is closed even when the
                // build fails.
                cProgressBox.Show();
                cProgressBox.UpdateProgress(counter, counterMax, "Building Preview");

                try
                {
                    // Get Departments
                    dt = System.DateTime.Now;
                    // Remove Existing
                    this.transferDetailList.Clear();

                    // Build Department List
                    cProgressBox.UpdateProgress(counter, counterMax, "Loading Department Filters");
                    // ArrayList.Contains compares with Equals, so the boxed department codes match
                    // by value.
                    ArrayList deptCodes = new ArrayList();
                    foreach (Model.Departments deptSelectedRow in deptSelected)
                    {
                        deptCodes.Add(deptSelectedRow.DepartmentCode);
                    }

                    // log_AutoTransfer returns a time that becomes the start of the next measured
                    // step.
                    benchmark = cDebug.log_AutoTransfer("Get DepartmentCodes", benchmark);
                    // ======================================================================================= //
                    // Build Vendor List
                    cProgressBox.UpdateProgress(counter, counterMax, "Loading Vendor Filters");
                    ArrayList vendCodes = new ArrayList();
                    foreach (Model.Vendor vendSelectedRow in vendSelected)
                    {
                        vendCodes.Add(vendSelectedRow.VendorCode);
                    }

                    benchmark = cDebug.log_AutoTransfer("Get VendorCodes", benchmark);
                    // ======================================================================================= //
                    // Store List 
                    cProgressBox.UpdateProgress(counter, counterMax, "Loading Store Filters");
                    ArrayList storeCodes = new ArrayList();
                    foreach (Model.InvGroup store in storeDest)
                    {
                        storeCodes.Add(store.InvGroupId);
                    }

                    benchmark = cDebug.log_AutoTransfer("Get Store Codes", benchmark);

                    // Item List
                    cProgressBox.UpdateProgress(counter, counterMax, "Loading Inventory");
                    EntityList<Inventory> items = new EntityList<Inventory>();
                    // Loads active inventory. Each of the three lists below holds each distinct
                    // ItemNum once, in order of first appearance.
                    items.ReplaceRange(cInventory.getActive(cCompany.StrategyVar(mPersMgr)));
                    List<long> itemNumList = items.GroupBy(x => x.ItemNum).Select(g => g.First().ItemNum).ToList();
                    List<long> itemNumList2 = items.GroupBy(x => x.ItemNum).Select(g => g.First().ItemNum).ToList();
                    List<long> itemNumList3 = items.GroupBy(x => x.ItemNum).Select(g => g.First().ItemNum).ToList();


                    // Get Source Quantities
                    cProgressBox.UpdateProgress(counter, counterMax, "Loading Source Store Quantities");
                    EntityList<InvStoreQuantity> invStoreQtysSource = new EntityList<InvStoreQuantity>();
                    // Quantity rows for those items at the source store only.
                    invStoreQtysSource.ReplaceRange(cInvStoreQuantity.getItemStore(new ArrayList(itemNumList), storeSource.InvGroupId, cCompany.StrategyVar(mPersMgr), "Loading Source Store Quantities", true));
                    // Keeps a row only when its item's department code and vendor code are both in
                    // the chosen lists. If either chosen list is empty, no row passes.
                    Predicate<InvStoreQuantity> quantitiesExcludeDept = delegate(InvStoreQuantity pQuantity)
                    {
                        if (!deptCodes.Contains(pQuantity.Inventory.DepartmentCode))
                            return false;
                        if (!vendCodes.Contains(pQuantity.Inventory.VendorCode))
                            return false;
                        // quantity has not been rejected
                        return true;
                    };
                    // Only the items kept here are considered for transfer. The source store's own
                    // quantity is not consulted any further.
                    List<InvStoreQuantity> invStoreQtysSourceFilter = invStoreQtysSource.FindAll(quantitiesExcludeDept);
                    counter = 0;
                    counterMax = invStoreQtysSourceFilter.Count;
                    benchmark = cDebug.log_AutoTransfer("Get Quantity List for Source Store", benchmark);

                    // LOOP
                    TimeSpan storeDestLoadTime = new TimeSpan();
                    TimeSpan storeDestFilter1Time = new TimeSpan();
                    TimeSpan storeDestFilter2Time = new TimeSpan();
                    TimeSpan tempTransferTime = new TimeSpan();
                    DateTime addToTime = System.DateTime.Now;
                    // Get All Destination Quantities
                    cProgressBox.UpdateProgress(counter, counterMax, "Applying Filters");
                    EntityList<InvStoreQuantity> invStoreQtysDest = new EntityList<InvStoreQuantity>();
                    cProgressBox.UpdateProgress(counter, counterMax, "Loading Destination Quantities");
                    // Quantity rows for the same items at every store except the source, narrowed
                    // below to the chosen destination stores.
                    invStoreQtysDest.ReplaceRange(cInvStoreQuantity.getItemExcludeStore(new ArrayList(itemNumList2), storeSource.InvGroupId, cCompany.StrategyVar(mPersMgr), "Loading Destination Quantities", true));

                    storeDestLoadTime = storeDestLoadTime.Add(System.DateTime.Now.Subtract(addToTime));
                    addToTime = System.DateTime.Now;
                    // Keeps rows whose InvGroupId is one of the chosen destination stores.
                    Predicate<InvStoreQuantity> quantitiesExcludeStore = delegate(InvStoreQuantity pQuantity)
                    {
                        if (!storeCodes.Contains(pQuantity.InvGroupId))
                            return false;
                        // quantity has not been rejected
                        return true;
                    };

                    List<InvStoreQuantity> invStoreQtysDestFilter = invStoreQtysDest.FindAll(quantitiesExcludeStore);
                    storeDestFilter1Time = storeDestFilter1Time.Add(System.DateTime.Now.Subtract(addToTime));

                    // Loop Thru Destination Stores, over the items that passed the department and vendor filter
                    itemNumList3 = invStoreQtysSourceFilter.Select(q => q.ItemNum).Distinct().ToList();
                    counter = 0;
                    // One progress step per store and item pair; for example, 40 items and 3
                    // stores give 120 steps.
                    counterMax = itemNumList3.Count * storeDest.Count;
                    foreach (InvGroup vGroup in storeDest)
                    {
                        cProgressBox.UpdateProgress(counter, counterMax, "Processing Destination Items");
                        foreach (long itemNum in itemNumList3)
                        {
                            counter = counter + 1;
                            cProgressBox.UpdateProgress(counter, counterMax, "Processing Destination Items");
                            // loop thru stores
                            DateTime addToTime3 = System.DateTime.Now;
                            // Matches the single row for this item at this store. Find scans the
                            // filtered list and returns the first match, or null when there is
                            // none.
                            Predicate<InvStoreQuantity> quantityByStoreItem = delegate(InvStoreQuantity pQuantity)
                            {
                                if (pQuantity.ItemNum != itemNum)
                                    return false;
                                if (pQuantity.InvGroupId != vGroup.InvGroupId)
                                    return false;
                                // quantity has not been rejected
                                return true;
                            };

                            InvStoreQuantity invStoreQtyDest = invStoreQtysDestFilter.Find(quantityByStoreItem);
                            storeDestFilter2Time = storeDestFilter2Time.Add(System.DateTime.Now.Subtract(addToTime3));

                            // A store with no quantity row for the item gets no transfer line.
                            if (invStoreQtyDest != null)
                            {
                                DateTime addToTime4 = System.DateTime.Now;
                                long fillQty = 0;

                                // The three check boxes form one radio group, with "Fill to Min"
                                // checked by default. For example, with Max 10 and on-hand 4, the
                                // fill is 6.
                                if (checkFillMax.Checked)
                                    fillQty = cConvert.ToInt64_Zero(invStoreQtyDest.Max) - cConvert.ToInt64_Zero(invStoreQtyDest.LocationOHQty);
                                else if (checkFillMin.Checked)
                                    fillQty = cConvert.ToInt64_Zero(invStoreQtyDest.Min) - cConvert.ToInt64_Zero(invStoreQtyDest.LocationOHQty);
                                else if (checkFillSales.Checked)
                                {
                                    // Sums receipt detail quantities for this store and item from
                                    // 30 days before today up to today, then subtracts on-hand;
                                    // for example, 12 sold with 5 on hand gives 7. This runs one
                                    // query per store and item pair.
                                    EntityList<ReceiptDetail> receiptDetails = new EntityList<ReceiptDetail>();
                                    DateTime toDate = System.DateTime.Today;
                                    DateTime fromDate = toDate.AddDays(-30);
                                    receiptDetails.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, vGroup.InvGroupId, fromDate, toDate, invStoreQtyDest.ItemNum));
                                    decimal qty = 0;
                                    foreach (ReceiptDetail receiptDetail in receiptDetails)
                                    {
                                        qty = qty + cConvert.ToDecimal(receiptDetail.Quantity);
                                    }
                                    fillQty = cConvert.ToInt64_Zero(qty) - cConvert.ToInt64_Zero(invStoreQtyDest.LocationOHQty);
                                }

                                // Zero or negative results, where the store already has enough,
                                // produce no row.
                                if (fillQty > 0)
                                {
                                    // Each row carries the source store, the destination store,
                                    // the destination quantity row and the computed fill quantity.
                                    cTransferAuto transferDetail = new cTransferAuto(storeSource, vGroup, invStoreQtyDest, fillQty);
                                    transferDetailList.Add(transferDetail);
                                }

                                tempTransferTime = tempTransferTime.Add(System.DateTime.Now.Subtract(addToTime4));
                            }
                        }
                    }
                    cDebug.log_AutoTransfer("Load Destination Store InvStoreQuantities", storeDestLoadTime);
                    cDebug.log_AutoTransfer("Filter 1 Destination Store InvStoreQuantities", storeDestFilter1Time);
                    cDebug.log_AutoTransfer("Filter 2 Destination Store InvStoreQuantities", storeDestFilter2Time);
                    cDebug.log_AutoTransfer("Generate Temporary TransferDetail", tempTransferTime);
                    benchmark = cDebug.log_AutoTransfer("Cycle Source Store InvStoreQuantities", benchmark);
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "AutoTransfers - Process Preview");
                }
                cProgressBox.Close();

                // The list is rebound and the pivot refreshed only when at least one row was
                // built.
                if (transferDetailList.Count > 0)
                {
                    transferDetailBS.DataSource = transferDetailList;
                    pivotGridControl1.RefreshData();
                }
                cDebug.log_AutoTransfer("Bind TransferDetail List", benchmark);
                cDebug.log_AutoTransfer("Process Transfer Preview", overall);
            }
        }

        /// <summary>
        /// Runs after any move away from the source page, in either direction. Clearing the list
        /// once a source is chosen makes LoadStoreSource fetch the groups again on the next visit.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.PrevPage == pageStoreSource)
            {
                if (storeSource != null)
                    mStoreSource.Clear();
            }
        }

        // Preview Functions
        private void pivotGridControl1_EditValueChanged(object sender, DevExpress.XtraPivotGrid.EditValueChangedEventArgs e)
        {
            // Only edits to the quantity data field are handled; conversion failures and other
            // errors are ignored.
            try
            {
                if (e.DataField == fieldFillQuantity)
                {
                    // e.Value is the cell's old aggregated total and the editor value is the new
                    // total the user typed.
                    ChangeCellValue(e, Convert.ToDecimal(e.Value), Convert.ToDecimal(e.Editor.EditValue));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Spreads an edited total across the rows behind the cell by scaling each row by the same
        /// factor. For example, with rows 4 and 6 (old 10) and a new value of 15, the factor is
        /// 0.5, so the rows become 6 and 9.
        /// </summary>
        private void ChangeCellValue(DevExpress.XtraPivotGrid.EditValueChangedEventArgs e, decimal oldValue, decimal newValue)
        {
            DevExpress.XtraPivotGrid.PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
            decimal difference = newValue - oldValue;
            // The first branch is taken only when the old value is 0, where dividing by the old
            // value is impossible; the change is then divided by the row count instead.
            decimal multiplier = difference == newValue ? difference / (decimal)ds.RowCount : difference / oldValue;
            for (int i = 0; i < ds.RowCount; i++)
            {
                decimal val = Convert.ToDecimal(ds[i][fieldFillQuantity]);
                decimal modifiedVal = val * (1 + multiplier);
                // Decimal.Round rounds halves to even, and rows are rounded one by one, so the new
                // total can differ from what was typed. For example, rows 3 and 3 edited from 6 to
                // 7 each become 3.5, which rounds to 4, giving a total of 8.
                modifiedVal = Decimal.Round(modifiedVal, 0);
                ds.SetValue(i, fieldFillQuantity, modifiedVal);
            }
        }

        // Save
        private void GenerateTransferOrders()
        {
            DateTime dt = System.DateTime.Now;
            // Get Location ID
            String locationId = cCompany.CurrentLocationId(mPersMgr);
            long companyCode = cConvert.ToInt64(cCompany.CompanyCode);

            // List for storing quantities that exist
            Predicate<cTransferAuto> transferToExcludeByPredicate = delegate(cTransferAuto pData)
            {
                if (pData.FillQuantity <= 0)
                    return false;
                return true;
            };

            // Only rows with a positive FillQuantity after any pivot edits are kept.
            List<cTransferAuto> transferWithQty = transferDetailList.FindAll(transferToExcludeByPredicate);

            // Get Destination
            foreach (InvGroup vGroup in storeDest)
            {
                // List to hold items per destination store
                Predicate<cTransferAuto> transferByStore = delegate(cTransferAuto pData)
                {
                    // Matches preview rows to this destination store by comparing the InvGroup
                    // instance with !=.
                    if (pData.StoreDestination != vGroup)
                        return false;
                    return true;
                };

                List<cTransferAuto> transferWQtyGroupByStore = transferWithQty.FindAll(transferByStore);

                // If any records with quantity exist for this store, create TransferHeader
                if (transferWQtyGroupByStore.Count > 0)
                {
                    // A new transfer number is requested from the source store's InvGroupId for
                    // each header.
                    String newTransferNum = cTransfers.GetNewTransferNum(mPersMgr, storeSource.InvGroupId);

                    Model.TransferHeader transferHeader = Model.TransferHeader.Create(mPersMgr, locationId, companyCode, cEmployee.EmployeeId, storeSource.InvGroupId, vGroup.InvGroupId);
                    transferHeader.TransferNum = newTransferNum;
                    mTransferHeader.Add(transferHeader);

                    foreach (cTransferAuto transferrow in transferWQtyGroupByStore)
                    {
                        Model.TransferDetail td = Model.TransferDetail.Create(mPersMgr, companyCode, transferrow.InvStoreQuantity.ItemNum, transferrow.FillQuantity);
                        // Each detail is linked to its header through the header's TransferId.
                        td.TransferId = transferHeader.TransferId;
                        mTransferDetail.Add(td);
                        // Removes the handled row from the candidate list, so later stores'
                        // FindAll calls scan fewer rows. The loop iterates a separate list, so the
                        // removal does not disturb it.
                        transferWithQty.Remove(transferrow);
                    }
                }
            }

            try
            {
                // Exceptions from ForceIdFixup are swallowed, so generation still reaches the log
                // line and the save in the Finish handler.
                cPersMgr.ForceIdFixup();
            }
            catch
            {
            }
            cDebug.log_AutoTransfer("GenerateTransferOrders", dt);
        }

        /// <summary>
        /// The entities are created first and then saved together. The handler never sets e.Cancel,
        /// so the wizard closes after the save call returns.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            this.GenerateTransferOrders();
            cPersistenceHelper.SaveAllChanges_General(mPersMgr);
        }

        /// <summary>
        /// Saves the pivot layout on every close.
        /// </summary>
        private void xTransferAutoWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveCurrentLayout_Preview();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.pageStart = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.pageStoreSource = new DevExpress.XtraWizard.WizardPage();
            this.mStoreSourceGC = new DevExpress.XtraGrid.GridControl();
            this.mStoreSourceBS = new System.Windows.Forms.BindingSource(this.components);
            this.mStoreSourceGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.pageStoreDest = new DevExpress.XtraWizard.WizardPage();
            this.labelStoreDestCount = new DevExpress.XtraEditors.LabelControl();
            this.buttonStoreDestSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStoreDestSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mStoreDestGC = new DevExpress.XtraGrid.GridControl();
            this.mStoreDestBS = new System.Windows.Forms.BindingSource(this.components);
            this.mStoreDestGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageDeptVend = new DevExpress.XtraWizard.WizardPage();
            this.labelVendorCount = new DevExpress.XtraEditors.LabelControl();
            this.labelDeptCount = new DevExpress.XtraEditors.LabelControl();
            this.buttonSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVendSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mVendorGC = new DevExpress.XtraGrid.GridControl();
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonDeptSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDeptSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mDepartmentGC = new DevExpress.XtraGrid.GridControl();
            this.mDepartmentBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDepartmentGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageFillOption = new DevExpress.XtraWizard.WizardPage();
            this.checkFillSales = new DevExpress.XtraEditors.CheckEdit();
            this.checkFillMax = new DevExpress.XtraEditors.CheckEdit();
            this.checkFillMin = new DevExpress.XtraEditors.CheckEdit();
            this.pagePreview = new DevExpress.XtraWizard.WizardPage();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.transferDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.fieldFillQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.fieldStoreDestinationName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldItemSkuDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldItemSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldItemName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreSourceName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorAbvName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSourceItemLoc1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSourceItemLoc2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSourceItemLoc3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSourceItemLoc4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSourceItemLoc5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSourceItemLoc6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.pageStoreSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSourceGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSourceBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSourceGV)).BeginInit();
            this.pageStoreDest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreDestGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreDestBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreDestGV)).BeginInit();
            this.pageDeptVend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentGV)).BeginInit();
            this.pageFillOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFillSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFillMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFillMin.Properties)).BeginInit();
            this.pagePreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.pageStart);
            this.wizardControl1.Controls.Add(this.pageStoreSource);
            this.wizardControl1.Controls.Add(this.pageComplete);
            this.wizardControl1.Controls.Add(this.pageStoreDest);
            this.wizardControl1.Controls.Add(this.pageDeptVend);
            this.wizardControl1.Controls.Add(this.pageFillOption);
            this.wizardControl1.Controls.Add(this.pagePreview);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.pageStart,
            this.pageStoreSource,
            this.pageStoreDest,
            this.pageDeptVend,
            this.pageFillOption,
            this.pagePreview,
            this.pageComplete});
            this.wizardControl1.Size = new System.Drawing.Size(825, 554);
            this.wizardControl1.Text = "Auto Transfer Wizard";
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // pageStart
            // 
            this.pageStart.IntroductionText = "This wizard will walk you through the steps of creating multiple transfers based " +
    "on what is needed at other stores.";
            this.pageStart.Name = "pageStart";
            this.pageStart.Size = new System.Drawing.Size(608, 421);
            this.pageStart.Text = "Welcome to the Auto Transfer Wizard";
            // 
            // pageStoreSource
            // 
            this.pageStoreSource.Controls.Add(this.mStoreSourceGC);
            this.pageStoreSource.DescriptionText = "Select the store that will be the source for these transfers.";
            this.pageStoreSource.Name = "pageStoreSource";
            this.pageStoreSource.Size = new System.Drawing.Size(793, 409);
            this.pageStoreSource.Text = "Select Source Store";
            // 
            // mStoreSourceGC
            // 
            this.mStoreSourceGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mStoreSourceGC.DataSource = this.mStoreSourceBS;
            this.mStoreSourceGC.Location = new System.Drawing.Point(3, 3);
            this.mStoreSourceGC.MainView = this.mStoreSourceGV;
            this.mStoreSourceGC.Name = "mStoreSourceGC";
            this.mStoreSourceGC.ShowOnlyPredefinedDetails = true;
            this.mStoreSourceGC.Size = new System.Drawing.Size(613, 403);
            this.mStoreSourceGC.TabIndex = 0;
            this.mStoreSourceGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mStoreSourceGV});
            // 
            // mStoreSourceBS
            // 
            this.mStoreSourceBS.DataSource = typeof(Model.InvGroup);
            // 
            // mStoreSourceGV
            // 
            this.mStoreSourceGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colAddress1,
            this.colAddress2,
            this.colCity,
            this.colState,
            this.colZip,
            this.colStoreAbvName,
            this.colRegionName,
            this.colIsWarehouse});
            this.mStoreSourceGV.GridControl = this.mStoreSourceGC;
            this.mStoreSourceGV.Name = "mStoreSourceGV";
            this.mStoreSourceGV.OptionsView.ShowDetailButtons = false;
            this.mStoreSourceGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Store Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            this.colDisplayName.Width = 111;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.OptionsColumn.AllowEdit = false;
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 1;
            this.colAddress1.Width = 111;
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.OptionsColumn.AllowEdit = false;
            this.colAddress2.Visible = true;
            this.colAddress2.VisibleIndex = 2;
            this.colAddress2.Width = 111;
            // 
            // colCity
            // 
            this.colCity.FieldName = "City";
            this.colCity.MaxWidth = 100;
            this.colCity.MinWidth = 100;
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.AllowEdit = false;
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 3;
            this.colCity.Width = 100;
            // 
            // colState
            // 
            this.colState.FieldName = "State";
            this.colState.MaxWidth = 65;
            this.colState.MinWidth = 65;
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 4;
            this.colState.Width = 65;
            // 
            // colZip
            // 
            this.colZip.FieldName = "Zip";
            this.colZip.MaxWidth = 65;
            this.colZip.MinWidth = 65;
            this.colZip.Name = "colZip";
            this.colZip.OptionsColumn.AllowEdit = false;
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 5;
            this.colZip.Width = 65;
            // 
            // colStoreAbvName
            // 
            this.colStoreAbvName.FieldName = "StoreAbvName";
            this.colStoreAbvName.Name = "colStoreAbvName";
            this.colStoreAbvName.OptionsColumn.AllowEdit = false;
            // 
            // colRegionName
            // 
            this.colRegionName.FieldName = "RegionName";
            this.colRegionName.Name = "colRegionName";
            this.colRegionName.OptionsColumn.AllowEdit = false;
            // 
            // colIsWarehouse
            // 
            this.colIsWarehouse.FieldName = "IsWarehouse";
            this.colIsWarehouse.Name = "colIsWarehouse";
            this.colIsWarehouse.OptionsColumn.AllowEdit = false;
            // 
            // pageComplete
            // 
            this.pageComplete.FinishText = "Clicking Finish will create the transfers as specified in the preview.";
            this.pageComplete.Name = "pageComplete";
            this.pageComplete.Size = new System.Drawing.Size(608, 421);
            // 
            // pageStoreDest
            // 
            this.pageStoreDest.Controls.Add(this.labelStoreDestCount);
            this.pageStoreDest.Controls.Add(this.buttonStoreDestSelectNone);
            this.pageStoreDest.Controls.Add(this.buttonStoreDestSelectAll);
            this.pageStoreDest.Controls.Add(this.mStoreDestGC);
            this.pageStoreDest.DescriptionText = "Highlight the stores that the transfers will be sent to.";
            this.pageStoreDest.Name = "pageStoreDest";
            this.pageStoreDest.Size = new System.Drawing.Size(793, 409);
            this.pageStoreDest.Text = "Select Destination Stores";
            // 
            // labelStoreDestCount
            // 
            this.labelStoreDestCount.Location = new System.Drawing.Point(623, 62);
            this.labelStoreDestCount.Name = "labelStoreDestCount";
            this.labelStoreDestCount.Size = new System.Drawing.Size(63, 13);
            this.labelStoreDestCount.TabIndex = 73;
            this.labelStoreDestCount.Text = "labelControl1";
            // 
            // buttonStoreDestSelectNone
            // 
            this.buttonStoreDestSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStoreDestSelectNone.Location = new System.Drawing.Point(622, 32);
            this.buttonStoreDestSelectNone.Name = "buttonStoreDestSelectNone";
            this.buttonStoreDestSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonStoreDestSelectNone.TabIndex = 72;
            this.buttonStoreDestSelectNone.Text = "Select None";
            this.buttonStoreDestSelectNone.Click += new System.EventHandler(this.buttonStoreDestSelectNone_Click);
            // 
            // buttonStoreDestSelectAll
            // 
            this.buttonStoreDestSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStoreDestSelectAll.Location = new System.Drawing.Point(622, 3);
            this.buttonStoreDestSelectAll.Name = "buttonStoreDestSelectAll";
            this.buttonStoreDestSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonStoreDestSelectAll.TabIndex = 71;
            this.buttonStoreDestSelectAll.Text = "Select All";
            this.buttonStoreDestSelectAll.Click += new System.EventHandler(this.buttonStoreDestSelectAll_Click);
            // 
            // mStoreDestGC
            // 
            this.mStoreDestGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mStoreDestGC.DataSource = this.mStoreDestBS;
            this.mStoreDestGC.Location = new System.Drawing.Point(3, 3);
            this.mStoreDestGC.MainView = this.mStoreDestGV;
            this.mStoreDestGC.Name = "mStoreDestGC";
            this.mStoreDestGC.ShowOnlyPredefinedDetails = true;
            this.mStoreDestGC.Size = new System.Drawing.Size(613, 403);
            this.mStoreDestGC.TabIndex = 1;
            this.mStoreDestGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mStoreDestGV});
            // 
            // mStoreDestBS
            // 
            this.mStoreDestBS.DataSource = typeof(Model.InvGroup);
            // 
            // mStoreDestGV
            // 
            this.mStoreDestGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.mStoreDestGV.GridControl = this.mStoreDestGC;
            this.mStoreDestGV.Name = "mStoreDestGV";
            this.mStoreDestGV.OptionsSelection.MultiSelect = true;
            this.mStoreDestGV.OptionsView.ShowDetailButtons = false;
            this.mStoreDestGV.OptionsView.ShowGroupPanel = false;
            this.mStoreDestGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mStoreDestGV_MouseDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Store Name";
            this.gridColumn1.FieldName = "DisplayName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 111;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Address1";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 111;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "Address2";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 111;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "City";
            this.gridColumn4.MaxWidth = 100;
            this.gridColumn4.MinWidth = 100;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "State";
            this.gridColumn5.MaxWidth = 65;
            this.gridColumn5.MinWidth = 65;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 65;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "Zip";
            this.gridColumn6.MaxWidth = 65;
            this.gridColumn6.MinWidth = 65;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 65;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "StoreAbvName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "RegionName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "IsWarehouse";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            // 
            // pageDeptVend
            // 
            this.pageDeptVend.Controls.Add(this.labelVendorCount);
            this.pageDeptVend.Controls.Add(this.labelDeptCount);
            this.pageDeptVend.Controls.Add(this.buttonSelectNone);
            this.pageDeptVend.Controls.Add(this.buttonVendSelectAll);
            this.pageDeptVend.Controls.Add(this.mVendorGC);
            this.pageDeptVend.Controls.Add(this.buttonDeptSelectNone);
            this.pageDeptVend.Controls.Add(this.buttonDeptSelectAll);
            this.pageDeptVend.Controls.Add(this.mDepartmentGC);
            this.pageDeptVend.DescriptionText = "Highlight the Departments and Vendors that will be included in the transfers.";
            this.pageDeptVend.Name = "pageDeptVend";
            this.pageDeptVend.Size = new System.Drawing.Size(793, 409);
            this.pageDeptVend.Text = "Select Departments and Vendors";
            // 
            // labelVendorCount
            // 
            this.labelVendorCount.Location = new System.Drawing.Point(510, 383);
            this.labelVendorCount.Name = "labelVendorCount";
            this.labelVendorCount.Size = new System.Drawing.Size(72, 13);
            this.labelVendorCount.TabIndex = 79;
            this.labelVendorCount.Text = "0 of 0 Selected";
            // 
            // labelDeptCount
            // 
            this.labelDeptCount.Location = new System.Drawing.Point(165, 383);
            this.labelDeptCount.Name = "labelDeptCount";
            this.labelDeptCount.Size = new System.Drawing.Size(72, 13);
            this.labelDeptCount.TabIndex = 78;
            this.labelDeptCount.Text = "0 of 0 Selected";
            // 
            // buttonSelectNone
            // 
            this.buttonSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSelectNone.Location = new System.Drawing.Point(429, 383);
            this.buttonSelectNone.Name = "buttonSelectNone";
            this.buttonSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectNone.TabIndex = 77;
            this.buttonSelectNone.Text = "Select None";
            this.buttonSelectNone.Click += new System.EventHandler(this.buttonSelectNone_Click);
            // 
            // buttonVendSelectAll
            // 
            this.buttonVendSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVendSelectAll.Location = new System.Drawing.Point(348, 383);
            this.buttonVendSelectAll.Name = "buttonVendSelectAll";
            this.buttonVendSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonVendSelectAll.TabIndex = 76;
            this.buttonVendSelectAll.Text = "Select All";
            this.buttonVendSelectAll.Click += new System.EventHandler(this.buttonVendSelectAll_Click);
            // 
            // mVendorGC
            // 
            this.mVendorGC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mVendorGC.DataSource = this.mVendorBS;
            this.mVendorGC.Location = new System.Drawing.Point(348, 3);
            this.mVendorGC.MainView = this.mVendorGV;
            this.mVendorGC.Name = "mVendorGC";
            this.mVendorGC.ShowOnlyPredefinedDetails = true;
            this.mVendorGC.Size = new System.Drawing.Size(442, 374);
            this.mVendorGC.TabIndex = 75;
            this.mVendorGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mVendorGV});
            // 
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            // 
            // mVendorGV
            // 
            this.mVendorGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCompany,
            this.colVendorAbvName});
            this.mVendorGV.GridControl = this.mVendorGC;
            this.mVendorGV.Name = "mVendorGV";
            this.mVendorGV.OptionsSelection.MultiSelect = true;
            this.mVendorGV.OptionsView.ShowDetailButtons = false;
            this.mVendorGV.OptionsView.ShowGroupPanel = false;
            this.mVendorGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mVendorGV_MouseDown);
            // 
            // colCompany
            // 
            this.colCompany.Caption = "Vendor";
            this.colCompany.FieldName = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.OptionsColumn.AllowEdit = false;
            this.colCompany.Visible = true;
            this.colCompany.VisibleIndex = 0;
            // 
            // colVendorAbvName
            // 
            this.colVendorAbvName.FieldName = "VendorAbvName";
            this.colVendorAbvName.Name = "colVendorAbvName";
            this.colVendorAbvName.OptionsColumn.AllowEdit = false;
            this.colVendorAbvName.Visible = true;
            this.colVendorAbvName.VisibleIndex = 1;
            // 
            // buttonDeptSelectNone
            // 
            this.buttonDeptSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeptSelectNone.Location = new System.Drawing.Point(84, 383);
            this.buttonDeptSelectNone.Name = "buttonDeptSelectNone";
            this.buttonDeptSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonDeptSelectNone.TabIndex = 74;
            this.buttonDeptSelectNone.Text = "Select None";
            this.buttonDeptSelectNone.Click += new System.EventHandler(this.buttonDeptSelectNone_Click);
            // 
            // buttonDeptSelectAll
            // 
            this.buttonDeptSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeptSelectAll.Location = new System.Drawing.Point(3, 383);
            this.buttonDeptSelectAll.Name = "buttonDeptSelectAll";
            this.buttonDeptSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonDeptSelectAll.TabIndex = 73;
            this.buttonDeptSelectAll.Text = "Select All";
            this.buttonDeptSelectAll.Click += new System.EventHandler(this.buttonDeptSelectAll_Click);
            // 
            // mDepartmentGC
            // 
            this.mDepartmentGC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mDepartmentGC.DataSource = this.mDepartmentBS;
            this.mDepartmentGC.Location = new System.Drawing.Point(3, 3);
            this.mDepartmentGC.MainView = this.mDepartmentGV;
            this.mDepartmentGC.Name = "mDepartmentGC";
            this.mDepartmentGC.ShowOnlyPredefinedDetails = true;
            this.mDepartmentGC.Size = new System.Drawing.Size(339, 374);
            this.mDepartmentGC.TabIndex = 0;
            this.mDepartmentGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDepartmentGV});
            // 
            // mDepartmentBS
            // 
            this.mDepartmentBS.DataSource = typeof(Model.Departments);
            // 
            // mDepartmentGV
            // 
            this.mDepartmentGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription});
            this.mDepartmentGV.GridControl = this.mDepartmentGC;
            this.mDepartmentGV.Name = "mDepartmentGV";
            this.mDepartmentGV.OptionsSelection.MultiSelect = true;
            this.mDepartmentGV.OptionsView.ShowDetailButtons = false;
            this.mDepartmentGV.OptionsView.ShowGroupPanel = false;
            this.mDepartmentGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mDepartmentGV_MouseDown);
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Department";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // pageFillOption
            // 
            this.pageFillOption.Controls.Add(this.checkFillSales);
            this.pageFillOption.Controls.Add(this.checkFillMax);
            this.pageFillOption.Controls.Add(this.checkFillMin);
            this.pageFillOption.DescriptionText = "To what Level do you want to fill the destination stores to?";
            this.pageFillOption.Name = "pageFillOption";
            this.pageFillOption.Size = new System.Drawing.Size(793, 409);
            this.pageFillOption.Text = "Select Fill Level";
            // 
            // checkFillSales
            // 
            this.checkFillSales.Location = new System.Drawing.Point(51, 105);
            this.checkFillSales.Name = "checkFillSales";
            this.checkFillSales.Properties.Caption = "Based on Sales for the past 30 days";
            this.checkFillSales.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkFillSales.Properties.RadioGroupIndex = 1;
            this.checkFillSales.Size = new System.Drawing.Size(201, 19);
            this.checkFillSales.TabIndex = 2;
            this.checkFillSales.TabStop = false;
            // 
            // checkFillMax
            // 
            this.checkFillMax.Location = new System.Drawing.Point(51, 80);
            this.checkFillMax.Name = "checkFillMax";
            this.checkFillMax.Properties.Caption = "Fill to Max";
            this.checkFillMax.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkFillMax.Properties.RadioGroupIndex = 1;
            this.checkFillMax.Size = new System.Drawing.Size(201, 19);
            this.checkFillMax.TabIndex = 1;
            this.checkFillMax.TabStop = false;
            // 
            // checkFillMin
            // 
            this.checkFillMin.EditValue = true;
            this.checkFillMin.Location = new System.Drawing.Point(51, 55);
            this.checkFillMin.Name = "checkFillMin";
            this.checkFillMin.Properties.Caption = "Fill to Min";
            this.checkFillMin.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkFillMin.Properties.RadioGroupIndex = 1;
            this.checkFillMin.Size = new System.Drawing.Size(201, 19);
            this.checkFillMin.TabIndex = 0;
            // 
            // pagePreview
            // 
            this.pagePreview.Controls.Add(this.pivotGridControl1);
            this.pagePreview.DescriptionText = "Please review the Transfers below. No Transfers have been created yet. They will " +
    "be fully created in the final step.";
            this.pagePreview.Name = "pagePreview";
            this.pagePreview.Size = new System.Drawing.Size(793, 409);
            this.pagePreview.Text = "Preview Page";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.DataSource = this.transferDetailBS;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldFillQuantity,
            this.fieldStoreDestinationName,
            this.fieldItemSkuDescription,
            this.fieldItemSku,
            this.fieldItemName,
            this.fieldStoreSourceName,
            this.fieldVendorAbvName,
            this.fieldVendorName,
            this.fieldSourceItemLoc1,
            this.fieldSourceItemLoc2,
            this.fieldSourceItemLoc3,
            this.fieldSourceItemLoc4,
            this.fieldSourceItemLoc5,
            this.fieldSourceItemLoc6});
            this.pivotGridControl1.Location = new System.Drawing.Point(3, 3);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1});
            this.pivotGridControl1.Size = new System.Drawing.Size(652, 403);
            this.pivotGridControl1.TabIndex = 0;
            this.pivotGridControl1.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotGridControl1_EditValueChanged);
            // 
            // transferDetailBS
            // 
            this.transferDetailBS.DataSource = typeof(cTransferAuto);
            // 
            // fieldFillQuantity
            // 
            this.fieldFillQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldFillQuantity.AreaIndex = 0;
            this.fieldFillQuantity.Caption = "Quantity";
            this.fieldFillQuantity.FieldEdit = this.repositoryItemTextEdit1;
            this.fieldFillQuantity.FieldName = "FillQuantity";
            this.fieldFillQuantity.Name = "fieldFillQuantity";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // fieldStoreDestinationName
            // 
            this.fieldStoreDestinationName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreDestinationName.AreaIndex = 0;
            this.fieldStoreDestinationName.Caption = "Dest Name";
            this.fieldStoreDestinationName.FieldName = "StoreDestinationName";
            this.fieldStoreDestinationName.Name = "fieldStoreDestinationName";
            this.fieldStoreDestinationName.Options.AllowEdit = false;
            // 
            // fieldItemSkuDescription
            // 
            this.fieldItemSkuDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldItemSkuDescription.AreaIndex = 0;
            this.fieldItemSkuDescription.Caption = "Item Sku Descrip";
            this.fieldItemSkuDescription.FieldName = "ItemSkuDescription";
            this.fieldItemSkuDescription.Name = "fieldItemSkuDescription";
            this.fieldItemSkuDescription.Options.AllowEdit = false;
            // 
            // fieldItemSku
            // 
            this.fieldItemSku.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldItemSku.AreaIndex = 1;
            this.fieldItemSku.FieldName = "ItemSku";
            this.fieldItemSku.Name = "fieldItemSku";
            this.fieldItemSku.Options.AllowEdit = false;
            this.fieldItemSku.Visible = false;
            // 
            // fieldItemName
            // 
            this.fieldItemName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldItemName.AreaIndex = 1;
            this.fieldItemName.FieldName = "ItemName";
            this.fieldItemName.Name = "fieldItemName";
            this.fieldItemName.Options.AllowEdit = false;
            this.fieldItemName.Visible = false;
            // 
            // fieldStoreSourceName
            // 
            this.fieldStoreSourceName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreSourceName.AreaIndex = 1;
            this.fieldStoreSourceName.FieldName = "StoreSourceName";
            this.fieldStoreSourceName.Name = "fieldStoreSourceName";
            this.fieldStoreSourceName.Options.AllowEdit = false;
            this.fieldStoreSourceName.Visible = false;
            // 
            // fieldVendorAbvName
            // 
            this.fieldVendorAbvName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVendorAbvName.AreaIndex = 1;
            this.fieldVendorAbvName.FieldName = "VendorAbvName";
            this.fieldVendorAbvName.Name = "fieldVendorAbvName";
            this.fieldVendorAbvName.Options.AllowEdit = false;
            this.fieldVendorAbvName.Visible = false;
            // 
            // fieldVendorName
            // 
            this.fieldVendorName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVendorName.AreaIndex = 1;
            this.fieldVendorName.FieldName = "VendorName";
            this.fieldVendorName.Name = "fieldVendorName";
            this.fieldVendorName.Options.AllowEdit = false;
            this.fieldVendorName.Visible = false;
            // 
            // fieldSourceItemLoc1
            // 
            this.fieldSourceItemLoc1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSourceItemLoc1.AreaIndex = 1;
            this.fieldSourceItemLoc1.FieldName = "SourceItemLoc1";
            this.fieldSourceItemLoc1.Name = "fieldSourceItemLoc1";
            this.fieldSourceItemLoc1.Options.AllowEdit = false;
            this.fieldSourceItemLoc1.Visible = false;
            // 
            // fieldSourceItemLoc2
            // 
            this.fieldSourceItemLoc2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSourceItemLoc2.AreaIndex = 1;
            this.fieldSourceItemLoc2.FieldName = "SourceItemLoc2";
            this.fieldSourceItemLoc2.Name = "fieldSourceItemLoc2";
            this.fieldSourceItemLoc2.Options.AllowEdit = false;
            this.fieldSourceItemLoc2.Visible = false;
            // 
            // fieldSourceItemLoc3
            // 
            this.fieldSourceItemLoc3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSourceItemLoc3.AreaIndex = 1;
            this.fieldSourceItemLoc3.FieldName = "SourceItemLoc3";
            this.fieldSourceItemLoc3.Name = "fieldSourceItemLoc3";
            this.fieldSourceItemLoc3.Options.AllowEdit = false;
            this.fieldSourceItemLoc3.Visible = false;
            // 
            // fieldSourceItemLoc4
            // 
            this.fieldSourceItemLoc4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSourceItemLoc4.AreaIndex = 1;
            this.fieldSourceItemLoc4.FieldName = "SourceItemLoc4";
            this.fieldSourceItemLoc4.Name = "fieldSourceItemLoc4";
            this.fieldSourceItemLoc4.Options.AllowEdit = false;
            this.fieldSourceItemLoc4.Visible = false;
            // 
            // fieldSourceItemLoc5
            // 
            this.fieldSourceItemLoc5.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSourceItemLoc5.AreaIndex = 1;
            this.fieldSourceItemLoc5.FieldName = "SourceItemLoc5";
            this.fieldSourceItemLoc5.Name = "fieldSourceItemLoc5";
            this.fieldSourceItemLoc5.Options.AllowEdit = false;
            this.fieldSourceItemLoc5.Visible = false;
            // 
            // fieldSourceItemLoc6
            // 
            this.fieldSourceItemLoc6.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSourceItemLoc6.AreaIndex = 1;
            this.fieldSourceItemLoc6.FieldName = "SourceItemLoc6";
            this.fieldSourceItemLoc6.Name = "fieldSourceItemLoc6";
            this.fieldSourceItemLoc6.Options.AllowEdit = false;
            this.fieldSourceItemLoc6.Visible = false;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // xTransferAutoWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 554);
            this.Controls.Add(this.wizardControl1);
            this.Name = "xTransferAutoWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferAutoWizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xTransferAutoWizard_FormClosing);
            this.Load += new System.EventHandler(this.xTransferAutoWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.pageStoreSource.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSourceGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSourceBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSourceGV)).EndInit();
            this.pageStoreDest.ResumeLayout(false);
            this.pageStoreDest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreDestGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreDestBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreDestGV)).EndInit();
            this.pageDeptVend.ResumeLayout(false);
            this.pageDeptVend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentGV)).EndInit();
            this.pageFillOption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkFillSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFillMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFillMin.Properties)).EndInit();
            this.pagePreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
