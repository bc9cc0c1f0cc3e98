/*
 * A modal dialog lets the user pick inventory groups and vendors from two multi-select grids and
 * stores the picks in FilterSettings. ShowForm builds the form, shows it modally and returns a
 * static flag that the Use Filters or Cancel handler sets. On Load the binding sources get new
 * entity lists, which are then filled through the persistence manager and sorted, and both grids
 * start with no rows selected. A plain click toggles one row's selection, and the focused cell's
 * color follows whether the focused row is selected. On confirm, a grid with nothing selected
 * stands for every row in its list.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using IdeaBlade.Persistence;
using IdeaBlade.Util;

using Model;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;


namespace WindowsApplication2.Filter_Forms
{
    /// <summary>
    /// The form holds no result of its own beyond the static mResult. Callers are expected to go
    /// through ShowForm, which reads that flag after the dialog closes.
    /// </summary>
    public class xFilterForm13b : DevExpress.XtraEditors.XtraForm
    {
        #region vars
        /// <summary>
        /// Supplied by the caller and used only by LoadVendors and LoadInvGroup to fetch the rows
        /// the grids show.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Created in ConfigureBindingSources and bound to mVendBS. SetVendorFilter reads it
        /// directly when no vendor row is selected.
        /// </summary>
        private EntityList<Vendor> mVendors;
        /// <summary>
        /// Created in ConfigureBindingSources and bound to mInvGroupBS. SetInvGroupFilter falls
        /// back to it when no group row is selected.
        /// </summary>
        private EntityList<InvGroup> mInvGroup;

        /// <summary>
        /// Static, so every instance shares it. ShowForm clears it before each showing, and the two
        /// button handlers set it.
        /// </summary>
        private static bool mResult;
        #endregion

        #region "Controls"
        private DevExpress.XtraGrid.GridControl mInvGroup_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroup_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton mInvGroupSelectNone_BE;
        private DevExpress.XtraEditors.SimpleButton mInvGroupSelectAll_BE;
        private DevExpress.XtraTab.XtraTabControl mGroup_TC;
        private DevExpress.XtraTab.XtraTabPage tabVendor;
        private DevExpress.XtraGrid.GridControl mVend_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mVend_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraEditors.SimpleButton btnVendorSelectNone;
        private DevExpress.XtraEditors.SimpleButton btnVendorSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private System.Windows.Forms.BindingSource mVendBS;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public xFilterForm13b(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            // The title is set again in the Load handler, so both places must change together.
            this.Text = CompanySettings.Default.ProgramName;
            
            mPersMgr = pPersMgr;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Watches for the window's final non-client destroy message and resets the taskbar icon
        /// then. base.WndProc is still called for every message, including that one, so default
        /// handling is kept.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            // Win32 value of WM_NCDESTROY, the last message a window receives while it is being
            // destroyed.
            const int WM_NCDESTROY = 0x0082;

            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        //Show Form
        #region "Show Form"
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            // Reset first so that a true left over from an earlier showing is not returned when
            // this one is closed without confirming.
            mResult = false;
            xFilterForm13b lForm = new WindowsApplication2.Filter_Forms.xFilterForm13b(pPersMgr);
            // Blocks until a handler sets DialogResult or the user closes the window. Closing
            // through the title bar runs neither handler, so the result stays false.
            lForm.ShowDialog();

            // ShowDialog does not dispose the form, so it is released here. mResult survives
            // because it is static, not an instance field.
            lForm.Dispose();
            return mResult;
        }

        /// <summary>
        /// The order matters: ConfigureBindingSources must run before the two Load methods, because
        /// they call methods on mVendors and mInvGroup, which are null until it runs.
        /// </summary>
        private void xFilterForm13b_Load(object sender, System.EventArgs e)
        {
            this.Text = CompanySettings.Default.ProgramName;
            ConfigureBindingSources();
            LoadVendors();
            LoadInvGroup();

            // Clears any selection the grids hold once data is bound, so the dialog opens with
            // none selected, which on confirm means all rows.
            mVend_UnselectAll();
            mInvGroup_UnselectAll();
        }
        #endregion

        //Configure Load Methods
        #region "Configure & Load Methods"

        private void ConfigureBindingSources()
        {
            // A new list is created on each load, and the binding source is pointed at it. This
            // replaces the typeof(Vendor) placeholder set in InitializeComponent.
            mVendors = new EntityList<Vendor>();
            mVendBS.DataSource = mVendors;

            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }

        private void LoadVendors()
        {
            // The list ends up holding the rows from the call with false, followed by the rows
            // from the call with null. Both are then sorted together by Company.
            mVendors.ReplaceRange(cVendor.getInactive(mPersMgr, false));
            mVendors.AddRange(cVendor.getInactive(mPersMgr, null));
            mVendors.ApplySort("Company", System.ComponentModel.ListSortDirection.Ascending, false);
        }

        private void LoadInvGroup()
        {
            // ReplaceRange drops whatever the list held, so the grid shows only this query's
            // groups, ordered by DisplayName.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInvGroup.ApplySort("DisplayName", System.ComponentModel.ListSortDirection.Ascending, false);

        }

        #endregion


        #region "Active Compo Filter Section"

        /// <summary>
        /// SelectAll changes the selection without going through the MouseDown handler, so the
        /// focused cell color is refreshed here by hand.
        /// </summary>
        private void mInvGroupSelectAll_BE_Click(object sender, System.EventArgs e)
        {
            mInvGroup_GV.SelectAll();
            mInvGroup_GV_CheckSelectedRow();
        }

        private void mInvGroupSelectNone_BE_Click(object sender, System.EventArgs e)
        {
            mInvGroup_UnselectAll();
        }

        /// <summary>
        /// Without Ctrl held, a click on a data cell toggles only that row and leaves the other
        /// selections alone, which acts like a check list. With Ctrl held the grid's own
        /// multi-select handling runs. The cast to DXMouseEventArgs relies on DevExpress passing
        /// that type.
        /// </summary>
        private void mInvGroup_GV_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //if ctr button is not down for a multi-select
            if ((ModifierKeys & Keys.Control) != Keys.Control)
            {
                GridView view = sender as GridView;
                GridHitInfo info = view.CalcHitInfo(e.Location);

                // Only data cells toggle. Clicks on headers, the row indicator or empty space
                // reach the grid's default handling.
                if (info.HitTest == GridHitTest.RowCell)
                {
                    // Example: with rows 2 and 5 selected, a click on row 5 unselects it and
                    // leaves row 2. A click on row 7 then gives 2 and 7.
                    if (!view.IsRowSelected(info.RowHandle)) view.SelectRow(info.RowHandle);
                    else view.UnselectRow(info.RowHandle);

                    // Setting Handled afterwards stops the grid's default click processing, which
                    // would otherwise replace the selection with only the clicked row.
                    mInvGroup_GV_CheckSelectedRow();

                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        // Change Color by whether or not row is selected or not
        private void mInvGroup_GV_CheckSelectedRow()
        {
            // The FocusedCell appearance would otherwise paint the focused cell white even when
            // its row is selected. The blue used below matches SelectedRow.BackColor in
            // SetupGridAppearance, so a selected focused row looks like any other selected row.
            if (!mInvGroup_GV.IsRowSelected(mInvGroup_GV.FocusedRowHandle))
            {
                this.mInvGroup_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                System.Drawing.Color c = System.Drawing.Color.FromArgb(83, 155, 215);
                this.mInvGroup_GV.Appearance.FocusedCell.BackColor = c;
            }
        }

        /// <summary>
        /// Unselects each handle from GetSelectedRows one by one, then resyncs the focused cell
        /// color. With nothing selected, only the color refresh runs.
        /// </summary>
        private void mInvGroup_UnselectAll()
        {
            var selectedRows = mInvGroup_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (var a in selectedRows) mInvGroup_GV.UnselectRow(a);
            }
            mInvGroup_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Both branches return true. Example: 3 of 10 groups selected gives a list of those 3, in
        /// GetSelectedRows order. None selected gives all 10, in the list's DisplayName order.
        /// </summary>
        private bool SetInvGroupFilter()
        {
            ArrayList lGroupList = new ArrayList();

            var selectedRows = mInvGroup_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (var v in selectedRows)
                {
                    // GetRow maps a view row handle to its bound InvGroup. It works after sorting
                    // because it goes by handle, not by list index.
                    InvGroup lInvGroup = (InvGroup)mInvGroup_GV.GetRow(v);
                    lGroupList.Add(lInvGroup);
                }

                // Assigns the whole list over the previous setting. Nothing is persisted until the
                // Use Filters handler calls Save.
                FilterSettings.Default.InvGroupList = lGroupList;
                return true;
            }
            else
            {
                foreach (InvGroup lVend in mInvGroup)
                {
                    lGroupList.Add(lVend);
                }

                FilterSettings.Default.InvGroupList = lGroupList;
                return true;
            }
        }


        #endregion

        #region "Vendor Filter Section"

        #region "Vendor Methods"

        /// <summary>
        /// Same toggle-on-click behavior as the inventory group grid, applied to the vendor view.
        /// </summary>
        private void mVend_GV_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //if ctr button is not down for a multi-select
            if ((ModifierKeys & Keys.Control) != Keys.Control)
            {
                GridView view = sender as GridView;
                GridHitInfo info = view.CalcHitInfo(e.Location);

                if (info.HitTest == GridHitTest.RowCell)
                {
                    if (!view.IsRowSelected(info.RowHandle)) view.SelectRow(info.RowHandle);
                    else view.UnselectRow(info.RowHandle);

                    mVend_GV_CheckSelectedRow();

                    ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Like the group Select All button, this recolors the focused cell after the selection
        /// changes.
        /// </summary>
        private void btnVendorSelectAll_Click(object sender, System.EventArgs e)
        {
            mVend_GV.SelectAll();
            mVend_GV_CheckSelectedRow();
        }

        private void btnVendorSelectNone_Click(object sender, System.EventArgs e)
        {
            mVend_UnselectAll();
        }

        // Change Color by whether or not row is selected or not
        private void mVend_GV_CheckSelectedRow()
        {
            // Mirrors mInvGroup_GV_CheckSelectedRow for the vendor view, using the same white and
            // blue.
            if (!mVend_GV.IsRowSelected(mVend_GV.FocusedRowHandle))
            {
                this.mVend_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                System.Drawing.Color c = System.Drawing.Color.FromArgb(83, 155, 215);
                this.mVend_GV.Appearance.FocusedCell.BackColor = c;
            }
        }

        /// <summary>
        /// Called from Load, Shown and the Select None button. Each call leaves the focused cell
        /// white.
        /// </summary>
        private void mVend_UnselectAll()
        {
            var selectedRows = mVend_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (var a in selectedRows) mVend_GV.UnselectRow(a);
            }
            mVend_GV_CheckSelectedRow();
        }

        /// <summary>
        /// Example: two vendors selected gives a list of those two. None selected gives every
        /// vendor in mVendors, in Company order. Both branches return true.
        /// </summary>
        private bool SetVendorFilter()
        {
            ArrayList lVendList = new ArrayList();

            var selectedRows = mVend_GV.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                foreach (var v in selectedRows)
                {
                    // The handle is resolved through the view, so the vendor picked is the one
                    // shown in that row.
                    Vendor lVend = (Vendor)mVend_GV.GetRow(v);
                    lVendList.Add(lVend);
                }

                FilterSettings.Default.VendorList = lVendList;
                return true;
            }
            else
            {
                foreach (Vendor lVend in mVendors)
                {
                    lVendList.Add(lVend);
                }

                FilterSettings.Default.VendorList = lVendList;
                return true;
            }
        }

        #endregion

        #endregion


        //Commmons 
        #region "Commons"

        private void mUseFiltersButton_Click(object sender, System.EventArgs e)
        {
            // Both settings lists are assigned before the single Save, so one save writes both.
            // The returned bools are not checked.
            SetVendorFilter();
            SetInvGroupFilter();
            // Set before DialogResult, because assigning DialogResult closes the modal form and
            // ShowForm then reads this flag.
            mResult = true;

            FilterSettings.Default.Save();
            // On a modal form, setting DialogResult closes it and lets ShowDialog return in
            // ShowForm.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // The previous filter settings are left untouched, because neither Set method runs on
            // this path.
            mResult = false;
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        /// <summary>
        /// Runs after Load, once the form is first displayed, and clears both grids' selections
        /// again so the dialog starts with nothing picked.
        /// </summary>
        private void xFilterForm13b_Shown(object sender, EventArgs e)
        {
            mInvGroup_UnselectAll();
            mVend_UnselectAll();
        }

        #region "Designer"

        /// <summary>
        /// components owns the two binding sources. base.Dispose releases the child controls added
        /// to the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gives both grid views the same blue palette. It runs inside InitializeComponent before
        /// columns are added. FocusedCell starts white here and is later switched by the
        /// CheckSelectedRow methods.
        /// </summary>
        private void SetupGridAppearance(GridView pView)
        {
            pView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            pView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            pView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            pView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            pView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            pView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            pView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            pView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            pView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            pView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            pView.Appearance.Empty.Options.UseBackColor = true;
            pView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            pView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            pView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.EvenRow.Options.UseBackColor = true;
            pView.Appearance.EvenRow.Options.UseBorderColor = true;
            pView.Appearance.EvenRow.Options.UseForeColor = true;
            pView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            pView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            pView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            pView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            pView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            pView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.FilterPanel.Options.UseBackColor = true;
            pView.Appearance.FilterPanel.Options.UseForeColor = true;
            pView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            pView.Appearance.FixedLine.Options.UseBackColor = true;
            pView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            pView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.FocusedCell.Options.UseBackColor = true;
            pView.Appearance.FocusedCell.Options.UseForeColor = true;
            pView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            pView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            pView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            pView.Appearance.FocusedRow.Options.UseBackColor = true;
            pView.Appearance.FocusedRow.Options.UseBorderColor = true;
            pView.Appearance.FocusedRow.Options.UseForeColor = true;
            pView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.FooterPanel.Options.UseBackColor = true;
            pView.Appearance.FooterPanel.Options.UseBorderColor = true;
            pView.Appearance.FooterPanel.Options.UseForeColor = true;
            pView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.GroupButton.Options.UseBackColor = true;
            pView.Appearance.GroupButton.Options.UseBorderColor = true;
            pView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            pView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            pView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.GroupFooter.Options.UseBackColor = true;
            pView.Appearance.GroupFooter.Options.UseBorderColor = true;
            pView.Appearance.GroupFooter.Options.UseForeColor = true;
            pView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            pView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.GroupPanel.Options.UseBackColor = true;
            pView.Appearance.GroupPanel.Options.UseForeColor = true;
            pView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            pView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            pView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.GroupRow.Options.UseBackColor = true;
            pView.Appearance.GroupRow.Options.UseBorderColor = true;
            pView.Appearance.GroupRow.Options.UseForeColor = true;
            pView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            pView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            pView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.HeaderPanel.Options.UseBackColor = true;
            pView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            pView.Appearance.HeaderPanel.Options.UseForeColor = true;
            pView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            pView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            pView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            pView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            pView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            pView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.HorzLine.Options.UseBackColor = true;
            pView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.OddRow.Options.UseBackColor = true;
            pView.Appearance.OddRow.Options.UseBorderColor = true;
            pView.Appearance.OddRow.Options.UseForeColor = true;
            pView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            pView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            pView.Appearance.Preview.Options.UseFont = true;
            pView.Appearance.Preview.Options.UseForeColor = true;
            pView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            pView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            pView.Appearance.Row.Options.UseBackColor = true;
            pView.Appearance.Row.Options.UseForeColor = true;
            pView.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            pView.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            pView.Appearance.RowSeparator.Options.UseBackColor = true;
            // This blue is the same one the CheckSelectedRow methods give the focused cell of a
            // selected row.
            pView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            pView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            pView.Appearance.SelectedRow.Options.UseBackColor = true;
            pView.Appearance.SelectedRow.Options.UseForeColor = true;
            pView.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            pView.Appearance.TopNewRow.Options.UseBackColor = true;
            pView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            pView.Appearance.VertLine.Options.UseBackColor = true;
        }

        /// <summary>
        /// Builds the layout: the inventory group grid on the left, the vendor grid on a tab page
        /// whose header is hidden on the right, and the two action buttons at top right. It also
        /// wires the Load, Shown, click and MouseDown handlers. The binding sources start with type
        /// placeholders that ConfigureBindingSources replaces at Load. Only the group view turns
        /// off automatic column population.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInvGroup_GC = new DevExpress.XtraGrid.GridControl();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroup_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mInvGroupSelectNone_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupSelectAll_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mGroup_TC = new DevExpress.XtraTab.XtraTabControl();
            this.tabVendor = new DevExpress.XtraTab.XtraTabPage();
            this.mVend_GC = new DevExpress.XtraGrid.GridControl();
            this.mVendBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVend_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnVendorSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.btnVendorSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).BeginInit();
            this.mGroup_TC.SuspendLayout();
            this.tabVendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroup_GC
            // 
            this.mInvGroup_GC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mInvGroup_GC.DataSource = this.mInvGroupBS;
            this.mInvGroup_GC.Location = new System.Drawing.Point(12, 12);
            this.mInvGroup_GC.MainView = this.mInvGroup_GV;
            this.mInvGroup_GC.Name = "mInvGroup_GC";
            this.mInvGroup_GC.ShowOnlyPredefinedDetails = true;
            this.mInvGroup_GC.Size = new System.Drawing.Size(400, 486);
            this.mInvGroup_GC.TabIndex = 67;
            this.mInvGroup_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroup_GV,
            this.gridView3});
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mInvGroup_GV
            // 
            SetupGridAppearance(this.mInvGroup_GV);
            this.mInvGroup_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName});
            this.mInvGroup_GV.GridControl = this.mInvGroup_GC;
            this.mInvGroup_GV.Name = "mInvGroup_GV";
            this.mInvGroup_GV.OptionsBehavior.AutoPopulateColumns = false;
            this.mInvGroup_GV.OptionsSelection.MultiSelect = true;
            this.mInvGroup_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mInvGroup_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mInvGroup_GV.OptionsView.ShowDetailButtons = false;
            this.mInvGroup_GV.OptionsView.ShowGroupPanel = false;
            this.mInvGroup_GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mInvGroup_GV_MouseDown);
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Store Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.mInvGroup_GC;
            this.gridView3.Name = "gridView3";
            // 
            // mInvGroupSelectNone_BE
            // 
            this.mInvGroupSelectNone_BE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvGroupSelectNone_BE.Location = new System.Drawing.Point(96, 519);
            this.mInvGroupSelectNone_BE.Name = "mInvGroupSelectNone_BE";
            this.mInvGroupSelectNone_BE.Size = new System.Drawing.Size(75, 23);
            this.mInvGroupSelectNone_BE.TabIndex = 70;
            this.mInvGroupSelectNone_BE.Text = "Select None";
            this.mInvGroupSelectNone_BE.Click += new System.EventHandler(this.mInvGroupSelectNone_BE_Click);
            // 
            // mInvGroupSelectAll_BE
            // 
            this.mInvGroupSelectAll_BE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvGroupSelectAll_BE.Location = new System.Drawing.Point(14, 519);
            this.mInvGroupSelectAll_BE.Name = "mInvGroupSelectAll_BE";
            this.mInvGroupSelectAll_BE.Size = new System.Drawing.Size(75, 23);
            this.mInvGroupSelectAll_BE.TabIndex = 69;
            this.mInvGroupSelectAll_BE.Text = "Select All";
            this.mInvGroupSelectAll_BE.Click += new System.EventHandler(this.mInvGroupSelectAll_BE_Click);
            // 
            // mGroup_TC
            // 
            this.mGroup_TC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGroup_TC.Location = new System.Drawing.Point(429, 12);
            this.mGroup_TC.Name = "mGroup_TC";
            this.mGroup_TC.SelectedTabPage = this.tabVendor;
            this.mGroup_TC.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.mGroup_TC.Size = new System.Drawing.Size(424, 547);
            this.mGroup_TC.TabIndex = 71;
            this.mGroup_TC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVendor});
            // 
            // tabVendor
            // 
            this.tabVendor.Controls.Add(this.mVend_GC);
            this.tabVendor.Controls.Add(this.btnVendorSelectNone);
            this.tabVendor.Controls.Add(this.btnVendorSelectAll);
            this.tabVendor.Name = "tabVendor";
            this.tabVendor.Size = new System.Drawing.Size(418, 541);
            this.tabVendor.Text = "Default Vendor";
            // 
            // mVend_GC
            // 
            this.mVend_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mVend_GC.DataSource = this.mVendBS;
            this.mVend_GC.Location = new System.Drawing.Point(3, 3);
            this.mVend_GC.MainView = this.mVend_GV;
            this.mVend_GC.Name = "mVend_GC";
            this.mVend_GC.ShowOnlyPredefinedDetails = true;
            this.mVend_GC.Size = new System.Drawing.Size(403, 496);
            this.mVend_GC.TabIndex = 5;
            this.mVend_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mVend_GV});
            // 
            // mVendBS
            // 
            this.mVendBS.DataSource = typeof(Model.Vendor);
            // 
            // mVend_GV
            // 
            SetupGridAppearance(this.mVend_GV);
            this.mVend_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendorAbvName,
            this.colCompany});
            this.mVend_GV.GridControl = this.mVend_GC;
            this.mVend_GV.Name = "mVend_GV";
            this.mVend_GV.OptionsSelection.MultiSelect = true;
            this.mVend_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mVend_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mVend_GV.OptionsView.ShowDetailButtons = false;
            this.mVend_GV.OptionsView.ShowGroupPanel = false;
            this.mVend_GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mVend_GV_MouseDown);
            // 
            // colVendorAbvName
            // 
            this.colVendorAbvName.Caption = "Vendor Code";
            this.colVendorAbvName.FieldName = "VendorAbvName";
            this.colVendorAbvName.Name = "colVendorAbvName";
            this.colVendorAbvName.OptionsColumn.AllowEdit = false;
            this.colVendorAbvName.Visible = true;
            this.colVendorAbvName.VisibleIndex = 0;
            // 
            // colCompany
            // 
            this.colCompany.Caption = "Vendor Name";
            this.colCompany.FieldName = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.OptionsColumn.AllowEdit = false;
            this.colCompany.Visible = true;
            this.colCompany.VisibleIndex = 1;
            // 
            // btnVendorSelectNone
            // 
            this.btnVendorSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVendorSelectNone.Location = new System.Drawing.Point(84, 505);
            this.btnVendorSelectNone.Name = "btnVendorSelectNone";
            this.btnVendorSelectNone.Size = new System.Drawing.Size(75, 23);
            this.btnVendorSelectNone.TabIndex = 4;
            this.btnVendorSelectNone.Text = "Select None";
            this.btnVendorSelectNone.Click += new System.EventHandler(this.btnVendorSelectNone_Click);
            // 
            // btnVendorSelectAll
            // 
            this.btnVendorSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVendorSelectAll.Location = new System.Drawing.Point(3, 506);
            this.btnVendorSelectAll.Name = "btnVendorSelectAll";
            this.btnVendorSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnVendorSelectAll.TabIndex = 3;
            this.btnVendorSelectAll.Text = "Select All";
            this.btnVendorSelectAll.Click += new System.EventHandler(this.btnVendorSelectAll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(870, 42);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 73;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(870, 13);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 72;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // xFilterForm13b
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 571);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mGroup_TC);
            this.Controls.Add(this.mInvGroupSelectNone_BE);
            this.Controls.Add(this.mInvGroupSelectAll_BE);
            this.Controls.Add(this.mInvGroup_GC);
            this.Name = "xFilterForm13b";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm13b";
            this.Load += new System.EventHandler(this.xFilterForm13b_Load);
            this.Shown += new System.EventHandler(this.xFilterForm13b_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).EndInit();
            this.mGroup_TC.ResumeLayout(false);
            this.tabVendor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
