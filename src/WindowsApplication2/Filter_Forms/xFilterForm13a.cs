/*
 * Runs a modal dialog that collects a report date range, a department or category selection and an
 * inventory group selection, and writes them into shared settings objects. ShowForm builds the
 * form, shows it modally and returns the static mResult, which only the Use Filters path sets
 * true. Load sets up the date editors for one of two modes, binds three entity lists to their
 * grids and fills them from the persistence layer. Users pick rows by clicking row indicators. Use
 * Filters validates the dates, turns each grid's selection into a list, falling back to every row
 * when nothing is picked, and saves FilterSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraGrid.Columns;
using WindowsApplication2.Settings;
using WindowsApplication2.Helper_Classes;
using System.Collections;
using System.Data.SqlClient;

namespace WindowsApplication2.Filter_Forms
{
    /// <summary>
    /// Filter dialog built on XtraForm; callers read the outcome from ShowForm's return value and
    /// the saved settings, not from the form instance, which ShowForm disposes.
    /// </summary>
    public class xFilterForm13a : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Persistence manager supplied by the caller; categories and inventory groups are fetched
        /// with it, while departments come through cDepartment without it.
        /// </summary>
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        /// <summary>
        /// Entity lists created in ConfigureBindingSources and bound through the binding sources;
        /// they stay null until Load runs.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Departments> mDept;
        private IdeaBlade.Persistence.EntityList<Categories> mCatg;
        private IdeaBlade.Persistence.EntityList<InvGroup> mInvGroup;
        
        /// <summary>
        /// Static, so the static ShowForm can read it after the form is disposed; it is shared by
        /// all instances and holds the outcome of the most recent dialog.
        /// </summary>
        private static bool mResult;
        /// <summary>
        /// When true, Load switches to week-sales mode: an editable start date, a hidden end editor
        /// and a visible Group/Filter By combo.
        /// </summary>
        bool forWeekSales = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton mInvGroupSelectNone_BE;
        private DevExpress.XtraEditors.SimpleButton mInvGroupSelectAll_BE;
        private DevExpress.XtraGrid.GridControl mInvGroup_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroup_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraTab.XtraTabControl mGroup_TC;
        private DevExpress.XtraTab.XtraTabPage tabDepartment;
        private DevExpress.XtraEditors.SimpleButton mDept_SelectNoneButton;
        private DevExpress.XtraEditors.SimpleButton mDept_SelectAllButton;
        private DevExpress.XtraGrid.GridControl mDept_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDept_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraTab.XtraTabPage tabCategory;
        private DevExpress.XtraGrid.GridControl mCatg_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCatg_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraTab.XtraTabPage tabVendor;
        private DevExpress.XtraGrid.GridControl mVend_GC;
        private DevExpress.XtraGrid.Views.Grid.GridView mVend_GV;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.LabelControl mLabelTo;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private System.Windows.Forms.BindingSource mDeptBS;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private System.Windows.Forms.BindingSource mCatgBS;
        private DevExpress.XtraEditors.LabelControl labelGroupBy;
        private DevExpress.XtraEditors.ComboBoxEdit mGroup_CBE;
        
        public xFilterForm13a(IdeaBlade.Persistence.PersistenceManager pPersMgr, bool isWeekSales)
        {
            InitializeComponent();
            this.mPersMgr = pPersMgr;
            // Clearing the result here means a stale true from an earlier dialog never carries
            // into this one.
            mResult = false;
            this.Text = CompanySettings.Default.ProgramName;
            forWeekSales = isWeekSales;
            cXtraForm.SetupControlMouseMove_Start(this);
        }
        /// <summary>
        /// Message 130 goes to TaskbarIconHelper before default processing; every message,
        /// including that one, then reaches the base form.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Builds the form, shows it modally and disposes it; the values it wrote remain in the
        /// settings objects for the caller.
        /// </summary>
        public static bool ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr, bool isWeekSales)
        {
            xFilterForm13a DateFilterForm = new xFilterForm13a(pPersMgr, isWeekSales);
            DateFilterForm.ShowDialog();
            DateFilterForm.Dispose();
            // mResult is static; the constructor clears it, so closing the window any other way
            // than Use Filters returns false.
            return mResult;
        }

        #region Form Load & Control changed
        /// <summary>
        /// Outside week mode the range is locked to start on January 1 of the current year and ends
        /// on an editable date. Opened mid-year, start is that year's 01-01 and end is today at
        /// 23:59:59.999. In week mode only a start date is offered, defaulting to today.
        /// </summary>
        private void xFilterForm13a_Load(object sender, EventArgs e)
        {
            if (!forWeekSales)
            {
                mDateFilter1start.EditValue = DateTime.Parse(DateTime.Today.Year + "-01-01");
                mDateFilter1start.Enabled = false;
                labelGroupBy.Visible = false;
                mGroup_CBE.Visible = false;            
            }
            else
            {
                // Week mode relabels the start editor and hides the end editor with its label; the
                // end still gets today below and takes part in validation.
                mDateFilterLabel1.Text = "Start Date:";
                mDateFilter1start.Enabled = true;
                mDateFilter1start.EditValue = DateTime.Today;
                mLabelTo.Visible = false;
                mDateFilter1end.Visible = false;
                labelGroupBy.Visible = true;
                mGroup_CBE.Visible = true;
            }
            this.Text = CompanySettings.Default.ProgramName;
            // Both modes end on today; FormatEndDate1 casts the editor value to DateTime, so this
            // assignment must come before it.
            mDateFilter1end.EditValue = DateTime.Today;
            FormatEndDate1();
            // ConfigureBindingSources must run before the three Load calls, which add to the lists
            // it creates and would throw on null lists otherwise.
            ConfigureBindingSources();
            LoadDept();
            LoadCategory();
            LoadInvGroup();                       
            // The department and inventory group grids open with nothing selected, which Use
            // Filters reads as all rows; the category grid is cleared when the combo switches to
            // it.
            mDept_UnselectAll();
            mInvGroup_UnselectAll();
        }
        /// <summary>
        /// Replaces the design-time type sources with live entity lists, so the rows later added by
        /// the Load methods reach the grids through the binding sources.
        /// </summary>
        private void ConfigureBindingSources()
        {
            this.mDept = new IdeaBlade.Persistence.EntityList<Model.Departments>(); ;
            mDeptBS.DataSource = mDept;
            
            this.mCatg = new IdeaBlade.Persistence.EntityList<Model.Categories>();
            this.mCatgBS.DataSource = this.mCatg;

            this.mInvGroup = new IdeaBlade.Persistence.EntityList<Model.InvGroup>(); ;
            mInvGroupBS.DataSource = mInvGroup;
        }
        private void LoadDept()
        {
            // Fills the list with the result for false, appends the result for null, then sorts by
            // Description so the grid shows one alphabetical list.
            mDept.ReplaceRange(cDepartment.getInactive(false));
            mDept.AddRange(cDepartment.getInactive(null));
            mDept.ApplySort("Description", ListSortDirection.Ascending, false); 
        }
        private void LoadCategory()
        {
            // Same pattern as departments: result for false, then the result for null appended,
            // then sorted by Description.
            mCatg.ReplaceRange(cPersistenceHelper.GetCategories_Inactive(this.mPersMgr, false));
            mCatg.AddRange(cPersistenceHelper.GetCategories_Inactive(this.mPersMgr, null));
            mCatg.ApplySort("Description", ListSortDirection.Ascending, false);
        }
        private void LoadInvGroup()
        {
            // A single query fills the list, sorted by DisplayName, the field the Store Name
            // column shows.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(this.mPersMgr));
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// Moves the end to the last millisecond of its day so the whole day falls inside the
        /// range. For example, a pick of the 5th at 00:00 becomes the 5th at 23:59:59.999. It runs
        /// on Load and again in SetDate1Filter, so a date picked later is stretched too.
        /// </summary>
        private void FormatEndDate1()
        {
            // The casts need EditValue to hold a DateTime; Load sets today just before the first
            // call and SetDate1Filter checks the type before the second.
            DateTime mDate = new DateTime(((DateTime)mDateFilter1end.EditValue).Year, ((DateTime)mDateFilter1end.EditValue).Month, ((DateTime)mDateFilter1end.EditValue).Day, 23, 59, 59, 999);
            mDateFilter1end.EditValue = mDate;
        }
        /// <summary>
        /// A cleared editor is refused with a message. The test allows equality, and because the end
        /// is stretched to 23:59:59.999 a start and end on the same day pass.
        /// In week mode the hidden end editor still holds the end of today, so a start later than
        /// today is rejected with this message.
        /// </summary>
        private bool SetDate1Filter()
        {
            // A null or non-date value would make the casts here and in FormatEndDate1 throw, so
            // it is stopped first.
            if (!(mDateFilter1start.EditValue is DateTime) || !(mDateFilter1end.EditValue is DateTime))
            {
                MessageBox.Show("Please enter a valid start and end date");
                return false;
            }
            FormatEndDate1();
            if ((DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue)
            {
                // Values are written only when the range passes, so a rejected range leaves
                // earlier stored dates untouched; the start goes to CompanySettings.Default and
                // the end to cCompany.
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
                cCompany.mDateFilter1end = (DateTime)mDateFilter1end.EditValue;
                return true;
            }
            else
            {
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }
        #endregion

        #region Department Checkbox
        /// <summary>
        /// Without Ctrl held, a click on a row indicator toggles that row's selection and marks the
        /// event handled so the grid does not also act on it. With Ctrl held, or on a click
        /// elsewhere, the grid's own selection behaviour applies. Toggling several rows relies on
        /// MultiSelect, which ApplyGridAppearance turns on.
        /// </summary>
        private void mDept_GV_MouseDown(object sender, MouseEventArgs e)
        {
            // Note: The code below changed to use the DevExpress MouseDown event 
            // instead of the normal .Net click event, because clicking on checkbox 
            // in a gridview 'can only be done once' when using .NET click event

            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // CalcHitInfo maps the mouse point to a grid element so that only row indicator
                // clicks are acted on.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.Location);
                if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (!view.IsRowSelected(hi.RowHandle))
                        view.SelectRow(hi.RowHandle);
                    else
                        view.UnselectRow(hi.RowHandle);
                    // The toggled row may be the focused one, so the focused cell colour is
                    // refreshed to match.
                    mDept_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;  // supress click
                }
            }
        }

        /// <summary>
        /// Only the focused row is checked. The focused cell normally paints white, so when its row
        /// is selected it gets the same blue as SelectedRow to keep the whole row looking selected;
        /// otherwise it returns to white.
        /// </summary>
        private void mDept_GV_CheckSelectedRow()
        {
            if (!mDept_GV.IsRowSelected(this.mDept_GV.FocusedRowHandle))
            {
                mDept_GV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                Color col = Color.FromArgb(83, 155, 215);
                mDept_GV.Appearance.FocusedCell.BackColor = col;
            }
        }
        private void mDept_SelectAllButton_Click(object sender, EventArgs e)
        {
            mDept_GV.SelectAll();
            mDept_GV_CheckSelectedRow();
        }

        private void mDept_SelectNoneButton_Click(object sender, EventArgs e)
        {
            mDept_UnselectAll();
        }
        /// <summary>
        /// Takes the selected handles as an array first, then unselects each one; with an empty
        /// array only the colour refresh runs.
        /// </summary>
        private void mDept_UnselectAll()
        {
            int[] rowHandles = mDept_GV.GetSelectedRows();
            if (rowHandles.Length != 0)
            {
                foreach (int rowHandle in rowHandles)
                {
                    this.mDept_GV.UnselectRow(rowHandle);
                }
            }
            mDept_GV_CheckSelectedRow();
        }
        /// <summary>
        /// Stores the selected departments in FilterSettings in the order GetSelectedRows returns
        /// them; with none selected it stores every loaded department, so an empty selection means
        /// no restriction. Returns true in both branches.
        /// </summary>
        private bool SetDepartmentFilter()
        {
            ArrayList tList = new ArrayList();
            int[] rowHandles = mDept_GV.GetSelectedRows();
            if (rowHandles.Length != 0)
            {
                foreach (int rowHandle in rowHandles)
                {
                    Departments mDepartment = (Departments)this.mDept_GV.GetRow(rowHandle);
                    tList.Add(mDepartment);
                }
                FilterSettings.Default.DepartmentList = tList;
                return true;
            }
            else
            {
                // The loop variable hides the field of the same name; the this. prefix makes the
                // loop run over the field's loaded list.
                foreach (Departments mDept in this.mDept)
                {
                    tList.Add(mDept);
                }
                FilterSettings.Default.DepartmentList = tList;         
                return true;  
            }
        }
        #endregion

        #region InvGroup Checkbox
        /// <summary>
        /// Same indicator-toggle behaviour as the department grid, applied to the inventory group
        /// grid.
        /// </summary>
        private void mInvGroup_GV_MouseDown(object sender, MouseEventArgs e)
        {
            // Note: The code below changed to use the DevExpress MouseDown event 
            // instead of the normal .Net click event, because clicking on checkbox 
            // in a gridview 'can only be done once' when using .NET click event

            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.Location);
                if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (!view.IsRowSelected(hi.RowHandle))
                        view.SelectRow(hi.RowHandle);
                    else
                        view.UnselectRow(hi.RowHandle);
                    mInvGroup_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;  // supress click
                }
            }
        }

        /// <summary>
        /// Keeps the focused cell of the inventory group grid coloured like the rest of a selected
        /// row, or white when unselected.
        /// </summary>
        private void mInvGroup_GV_CheckSelectedRow()
        {
            if (!mInvGroup_GV.IsRowSelected(this.mInvGroup_GV.FocusedRowHandle))
            {
                mInvGroup_GV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                Color col = Color.FromArgb(83, 155, 215);
                mInvGroup_GV.Appearance.FocusedCell.BackColor = col;
            }
        }
        private void mInvGroupSelectAll_BE_Click(object sender, EventArgs e)
        {
            mInvGroup_GV.SelectAll();
            mInvGroup_GV_CheckSelectedRow();
        }
        private void mInvGroupSelectNone_BE_Click(object sender, EventArgs e)
        {
            mInvGroup_UnselectAll();
        }
        /// <summary>
        /// Unselects the snapshot of selected handles, then refreshes the focused cell colour.
        /// </summary>
        private void mInvGroup_UnselectAll()
        {
            int[] rowHandles = mInvGroup_GV.GetSelectedRows();
            if (rowHandles.Length != 0)
            {
                foreach (int rowHandle in rowHandles)
                {
                    this.mInvGroup_GV.UnselectRow(rowHandle);
                }
            }
            mInvGroup_GV_CheckSelectedRow();
        }
        /// <summary>
        /// Stores selected inventory groups, or every loaded group when none is selected; returns
        /// true in both branches.
        /// </summary>
        private bool SetInvGroupFilter()
        {
            ArrayList tList = new ArrayList();
            int[] rowHandles = mInvGroup_GV.GetSelectedRows();
            if (rowHandles.Length != 0)
            {
                foreach (int rowHandle in rowHandles)
                {
                    InvGroup mDepartment = (InvGroup)this.mInvGroup_GV.GetRow(rowHandle);
                    tList.Add(mDepartment);
                }
                FilterSettings.Default.InvGroupList = tList;
                return true;
            }
            else
            {
                foreach (InvGroup mDept in this.mInvGroup)
                {
                    tList.Add(mDept);
                }
                FilterSettings.Default.InvGroupList = tList;
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Nothing is written unless the dates pass. The visible tab then decides grouping: the
        /// category tab stores categories, empties the department list and sets GroupBy to
        /// Category; any other tab does the reverse with Department. Outside week mode the combo is
        /// hidden and tab headers are off, so the department tab stays selected and the department
        /// path is taken.
        /// </summary>
        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            if (SetDate1Filter())
            {
                if (mGroup_TC.SelectedTabPage == tabCategory)
                {
                    SetCategoryFilter();
                    FilterSettings.Default.DepartmentList = new ArrayList();
                    FilterSettings.Default.GroupBy = "Category";

                }
                else
                {
                    SetDepartmentFilter();
                    FilterSettings.Default.CategoryList = new ArrayList();
                    FilterSettings.Default.GroupBy = "Department";
                }
                    // Inventory groups are stored on both paths.
                    SetInvGroupFilter();
                    // mResult is set before Save and before the DialogResult that closes the modal
                    // dialog, so ShowForm returns true once ShowDialog comes back.
                    mResult = true;
                    FilterSettings.Default.Save();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Cancel clears the result and closes the dialog without writing any settings.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            mResult = false;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Clears the department and inventory group selections again once the form has first been
        /// displayed.
        /// </summary>
        private void xFilterForm13a_Shown(object sender, EventArgs e)
        {
            mDept_UnselectAll();
            mInvGroup_UnselectAll();
        }

        #region Category Checkbox

        /// <summary>
        /// Same indicator-toggle behaviour as the department grid, applied to the category grid.
        /// </summary>
        private void mCatg_GV_MouseDown(object sender, MouseEventArgs e)
        {
            // Note: The code below changed to use the DevExpress MouseDown event 
            // instead of the normal .Net click event, because clicking on checkbox 
            // in a gridview 'can only be done once' when using .NET click event

            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.Location);
                if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (!view.IsRowSelected(hi.RowHandle))
                        view.SelectRow(hi.RowHandle);
                    else
                        view.UnselectRow(hi.RowHandle);
                    mCatg_GV_CheckSelectedRow();
                    (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;  // supress click
                }
            }
        }
        /// <summary>
        /// Matches the focused category cell to the selection colour of its row, or white when the
        /// row is unselected.
        /// </summary>
        private void mCatg_GV_CheckSelectedRow()
        {
            if (!mCatg_GV.IsRowSelected(this.mCatg_GV.FocusedRowHandle))
            {
                mCatg_GV.Appearance.FocusedCell.BackColor = Color.White;
            }
            else
            {
                Color col = Color.FromArgb(83, 155, 215);
                mCatg_GV.Appearance.FocusedCell.BackColor = col;
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            mCatg_GV.SelectAll();
            mCatg_GV_CheckSelectedRow();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            mCatg_UnselectAll();
        }
        /// <summary>
        /// Unselects the snapshot of selected category handles, then refreshes the focused cell
        /// colour.
        /// </summary>
        private void mCatg_UnselectAll()
        {
            int[] rowHandles = mCatg_GV.GetSelectedRows();
            if (rowHandles.Length != 0)
            {
                foreach (int rowHandle in rowHandles)
                {
                    this.mCatg_GV.UnselectRow(rowHandle);
                }
            }
            mCatg_GV_CheckSelectedRow();
        }
        /// <summary>
        /// Stores selected categories, or every loaded category when none is selected; returns true
        /// in both branches.
        /// </summary>
        private bool SetCategoryFilter()
        {
            ArrayList tList = new ArrayList();
            int[] rowHandles = mCatg_GV.GetSelectedRows();
            if (rowHandles.Length != 0)
            {
                foreach (int rowHandle in rowHandles)
                {
                    Categories mCategory = (Categories)this.mCatg_GV.GetRow(rowHandle);
                    tList.Add(mCategory);
                }
                FilterSettings.Default.CategoryList = tList;
                return true;
            }
            else
            {
                foreach (Categories mCatg in this.mCatg)
                {
                    tList.Add(mCatg);
                }
                FilterSettings.Default.CategoryList = tList;
                return true;  
            }
        }
        #endregion

        /// <summary>
        /// Switches the header-less tab control to match the combo and clears that tab's selection,
        /// so each switch starts with nothing selected, which Use Filters reads as all rows. The
        /// combo lists only Department and Category.
        /// </summary>
        private void mGroup_CBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mGroup_CBE.Text == "Department")
            {
                mGroup_TC.SelectedTabPage = tabDepartment;
                mDept_UnselectAll();
            }
            else if (mGroup_CBE.Text == "Category")
            {
                mGroup_TC.SelectedTabPage = tabCategory;
                mCatg_UnselectAll();
            }
            else if (mGroup_CBE.Text == "Default Vendor")
            {
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the three binding sources, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Grid appearance
        /// <summary>
        /// The back colour is always applied with its Use flag set so it overrides the default;
        /// border and fore colours are applied only when a value is passed, and null leaves the
        /// default in place.
        /// </summary>
        private static void SetAppearance(DevExpress.Utils.AppearanceObject appearance, Color backColor, Color? borderColor, Color? foreColor)
        {
            appearance.BackColor = backColor;
            appearance.Options.UseBackColor = true;
            if (borderColor.HasValue)
            {
                appearance.BorderColor = borderColor.Value;
                appearance.Options.UseBorderColor = true;
            }
            if (foreColor.HasValue)
            {
                appearance.ForeColor = foreColor.Value;
                appearance.Options.UseForeColor = true;
            }
        }

        /// <summary>
        /// Shared blue styling for the four grid views, applied from InitializeComponent. It also
        /// enables MultiSelect, which the indicator toggles and SelectAll rely on, and hides detail
        /// buttons and the group panel.
        /// </summary>
        private static void ApplyGridAppearance(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            Color buttonBlue = Color.FromArgb(104, 184, 251);
            Color paleBlue = Color.FromArgb(170, 216, 254);
            Color panelBlue = Color.FromArgb(236, 246, 255);
            Color rowBlue = Color.FromArgb(247, 251, 255);
            Color selectBlue = Color.FromArgb(83, 155, 215);

            SetAppearance(view.Appearance.ColumnFilterButton, buttonBlue, buttonBlue, Color.White);
            SetAppearance(view.Appearance.ColumnFilterButtonActive, paleBlue, paleBlue, Color.Black);
            SetAppearance(view.Appearance.Empty, panelBlue, null, null);
            view.Appearance.Empty.BackColor2 = Color.White;
            SetAppearance(view.Appearance.EvenRow, rowBlue, rowBlue, Color.Black);
            SetAppearance(view.Appearance.FilterCloseButton, buttonBlue, buttonBlue, Color.White);
            SetAppearance(view.Appearance.FilterPanel, panelBlue, null, Color.Black);
            view.Appearance.FilterPanel.BackColor2 = Color.White;
            SetAppearance(view.Appearance.FixedLine, Color.FromArgb(59, 133, 195), null, null);
            // The focused cell starts white; the CheckSelectedRow methods recolour it at run time.
            SetAppearance(view.Appearance.FocusedCell, Color.White, null, Color.Black);
            SetAppearance(view.Appearance.FocusedRow, Color.FromArgb(38, 109, 189), Color.FromArgb(59, 139, 206), Color.White);
            SetAppearance(view.Appearance.FooterPanel, buttonBlue, buttonBlue, Color.Black);
            SetAppearance(view.Appearance.GroupButton, buttonBlue, buttonBlue, null);
            SetAppearance(view.Appearance.GroupFooter, paleBlue, paleBlue, Color.Black);
            SetAppearance(view.Appearance.GroupPanel, panelBlue, null, Color.Black);
            view.Appearance.GroupPanel.BackColor2 = Color.White;
            SetAppearance(view.Appearance.GroupRow, paleBlue, paleBlue, Color.Black);
            SetAppearance(view.Appearance.HeaderPanel, Color.FromArgb(139, 201, 254), Color.FromArgb(139, 201, 254), Color.Black);
            SetAppearance(view.Appearance.HideSelectionRow, Color.FromArgb(105, 170, 225), selectBlue, panelBlue);
            SetAppearance(view.Appearance.HorzLine, buttonBlue, null, null);
            SetAppearance(view.Appearance.OddRow, panelBlue, panelBlue, Color.Black);
            view.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            view.Appearance.Preview.ForeColor = selectBlue;
            view.Appearance.Preview.Options.UseFont = true;
            view.Appearance.Preview.Options.UseForeColor = true;
            SetAppearance(view.Appearance.Row, rowBlue, null, Color.Black);
            SetAppearance(view.Appearance.RowSeparator, panelBlue, null, null);
            view.Appearance.RowSeparator.BackColor2 = Color.White;
            // selectBlue is the same colour the CheckSelectedRow methods give the focused cell of
            // a selected row.
            SetAppearance(view.Appearance.SelectedRow, selectBlue, null, Color.White);
            SetAppearance(view.Appearance.TopNewRow, Color.White, null, null);
            SetAppearance(view.Appearance.VertLine, buttonBlue, null, null);

            view.OptionsSelection.MultiSelect = true;
            view.OptionsView.EnableAppearanceEvenRow = true;
            view.OptionsView.EnableAppearanceOddRow = true;
            view.OptionsView.ShowDetailButtons = false;
            view.OptionsView.ShowGroupPanel = false;
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. Binding sources start with a type as data source and receive entity
        /// lists in ConfigureBindingSources. The group combo starts on Department, matching the tab
        /// control's initial page. The department, category and inventory group views have their
        /// MouseDown events wired to the toggle handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInvGroupSelectNone_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupSelectAll_BE = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroup_GC = new DevExpress.XtraGrid.GridControl();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroup_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mGroup_TC = new DevExpress.XtraTab.XtraTabControl();
            this.tabDepartment = new DevExpress.XtraTab.XtraTabPage();
            this.mDept_SelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDept_SelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDept_GC = new DevExpress.XtraGrid.GridControl();
            this.mDeptBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDept_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabCategory = new DevExpress.XtraTab.XtraTabPage();
            this.mCatg_GC = new DevExpress.XtraGrid.GridControl();
            this.mCatg_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.tabVendor = new DevExpress.XtraTab.XtraTabPage();
            this.mVend_GC = new DevExpress.XtraGrid.GridControl();
            this.mVend_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mLabelTo = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.mCatgBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelGroupBy = new DevExpress.XtraEditors.LabelControl();
            this.mGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).BeginInit();
            this.mGroup_TC.SuspendLayout();
            this.tabDepartment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GV)).BeginInit();
            this.tabCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tabVendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroupSelectNone_BE
            // 
            this.mInvGroupSelectNone_BE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvGroupSelectNone_BE.Location = new System.Drawing.Point(96, 583);
            this.mInvGroupSelectNone_BE.Name = "mInvGroupSelectNone_BE";
            this.mInvGroupSelectNone_BE.Size = new System.Drawing.Size(75, 23);
            this.mInvGroupSelectNone_BE.TabIndex = 65;
            this.mInvGroupSelectNone_BE.Text = "Select None";
            this.mInvGroupSelectNone_BE.Click += new System.EventHandler(this.mInvGroupSelectNone_BE_Click);
            // 
            // mInvGroupSelectAll_BE
            // 
            this.mInvGroupSelectAll_BE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvGroupSelectAll_BE.Location = new System.Drawing.Point(14, 583);
            this.mInvGroupSelectAll_BE.Name = "mInvGroupSelectAll_BE";
            this.mInvGroupSelectAll_BE.Size = new System.Drawing.Size(75, 23);
            this.mInvGroupSelectAll_BE.TabIndex = 64;
            this.mInvGroupSelectAll_BE.Text = "Select All";
            this.mInvGroupSelectAll_BE.Click += new System.EventHandler(this.mInvGroupSelectAll_BE_Click);
            // 
            // mInvGroup_GC
            // 
            this.mInvGroup_GC.DataSource = this.mInvGroupBS;
            this.mInvGroup_GC.Location = new System.Drawing.Point(14, 86);
            this.mInvGroup_GC.MainView = this.mInvGroup_GV;
            this.mInvGroup_GC.Name = "mInvGroup_GC";
            this.mInvGroup_GC.ShowOnlyPredefinedDetails = true;
            this.mInvGroup_GC.Size = new System.Drawing.Size(400, 486);
            this.mInvGroup_GC.TabIndex = 63;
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
            ApplyGridAppearance(this.mInvGroup_GV);
            this.mInvGroup_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName});
            this.mInvGroup_GV.GridControl = this.mInvGroup_GC;
            this.mInvGroup_GV.Name = "mInvGroup_GV";
            this.mInvGroup_GV.OptionsBehavior.AutoPopulateColumns = false;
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
            // mGroup_TC
            // 
            this.mGroup_TC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGroup_TC.Location = new System.Drawing.Point(475, 79);
            this.mGroup_TC.Name = "mGroup_TC";
            this.mGroup_TC.SelectedTabPage = this.tabDepartment;
            this.mGroup_TC.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.mGroup_TC.Size = new System.Drawing.Size(424, 515);
            this.mGroup_TC.TabIndex = 60;
            this.mGroup_TC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDepartment,
            this.tabCategory,
            this.tabVendor});
            // 
            // tabDepartment
            // 
            this.tabDepartment.Controls.Add(this.mDept_SelectNoneButton);
            this.tabDepartment.Controls.Add(this.mDept_SelectAllButton);
            this.tabDepartment.Controls.Add(this.mDept_GC);
            this.tabDepartment.Name = "tabDepartment";
            this.tabDepartment.Size = new System.Drawing.Size(418, 509);
            this.tabDepartment.Text = "Department";
            // 
            // mDept_SelectNoneButton
            // 
            this.mDept_SelectNoneButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mDept_SelectNoneButton.Location = new System.Drawing.Point(85, 480);
            this.mDept_SelectNoneButton.Name = "mDept_SelectNoneButton";
            this.mDept_SelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mDept_SelectNoneButton.TabIndex = 2;
            this.mDept_SelectNoneButton.Text = "Select None";
            this.mDept_SelectNoneButton.Click += new System.EventHandler(this.mDept_SelectNoneButton_Click);
            // 
            // mDept_SelectAllButton
            // 
            this.mDept_SelectAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mDept_SelectAllButton.Location = new System.Drawing.Point(3, 480);
            this.mDept_SelectAllButton.Name = "mDept_SelectAllButton";
            this.mDept_SelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mDept_SelectAllButton.TabIndex = 1;
            this.mDept_SelectAllButton.Text = "Select All";
            this.mDept_SelectAllButton.Click += new System.EventHandler(this.mDept_SelectAllButton_Click);
            // 
            // mDept_GC
            // 
            this.mDept_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDept_GC.DataSource = this.mDeptBS;
            this.mDept_GC.Location = new System.Drawing.Point(4, 4);
            this.mDept_GC.MainView = this.mDept_GV;
            this.mDept_GC.Name = "mDept_GC";
            this.mDept_GC.ShowOnlyPredefinedDetails = true;
            this.mDept_GC.Size = new System.Drawing.Size(408, 470);
            this.mDept_GC.TabIndex = 0;
            this.mDept_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDept_GV});
            // 
            // mDeptBS
            // 
            this.mDeptBS.DataSource = typeof(Model.Departments);
            // 
            // mDept_GV
            // 
            ApplyGridAppearance(this.mDept_GV);
            this.mDept_GV.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mDept_GV.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.mDept_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription});
            this.mDept_GV.GridControl = this.mDept_GC;
            this.mDept_GV.Name = "mDept_GV";
            this.mDept_GV.OptionsBehavior.AutoPopulateColumns = false;
            this.mDept_GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mDept_GV_MouseDown);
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
            // tabCategory
            // 
            this.tabCategory.Controls.Add(this.mCatg_GC);
            this.tabCategory.Controls.Add(this.simpleButton2);
            this.tabCategory.Controls.Add(this.simpleButton3);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.Size = new System.Drawing.Size(418, 509);
            this.tabCategory.Text = "Category";
            // 
            // mCatg_GC
            // 
            this.mCatg_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCatg_GC.DataSource = this.mCatgBS;
            this.mCatg_GC.Location = new System.Drawing.Point(3, 3);
            this.mCatg_GC.MainView = this.mCatg_GV;
            this.mCatg_GC.Name = "mCatg_GC";
            this.mCatg_GC.ShowOnlyPredefinedDetails = true;
            this.mCatg_GC.Size = new System.Drawing.Size(409, 473);
            this.mCatg_GC.TabIndex = 5;
            this.mCatg_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCatg_GV,
            this.gridView2});
            // 
            // mCatg_GV
            // 
            ApplyGridAppearance(this.mCatg_GV);
            this.mCatg_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription1});
            this.mCatg_GV.GridControl = this.mCatg_GC;
            this.mCatg_GV.Name = "mCatg_GV";
            this.mCatg_GV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mCatg_GV_MouseDown);
            // 
            // colDescription1
            // 
            this.colDescription1.Caption = "Category";
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 0;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.mCatg_GC;
            this.gridView2.Name = "gridView2";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton2.Location = new System.Drawing.Point(85, 482);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "Select None";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton3.Location = new System.Drawing.Point(3, 482);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "Select All";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // tabVendor
            // 
            this.tabVendor.Controls.Add(this.mVend_GC);
            this.tabVendor.Controls.Add(this.simpleButton4);
            this.tabVendor.Controls.Add(this.simpleButton5);
            this.tabVendor.Name = "tabVendor";
            this.tabVendor.Size = new System.Drawing.Size(418, 509);
            this.tabVendor.Text = "Default Vendor";
            // 
            // mVend_GC
            // 
            this.mVend_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mVend_GC.Location = new System.Drawing.Point(3, 3);
            this.mVend_GC.MainView = this.mVend_GV;
            this.mVend_GC.Name = "mVend_GC";
            this.mVend_GC.ShowOnlyPredefinedDetails = true;
            this.mVend_GC.Size = new System.Drawing.Size(403, 488);
            this.mVend_GC.TabIndex = 5;
            this.mVend_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mVend_GV});
            // 
            // mVend_GV
            // 
            ApplyGridAppearance(this.mVend_GV);
            this.mVend_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendorAbvName,
            this.colCompany});
            this.mVend_GV.GridControl = this.mVend_GC;
            this.mVend_GV.Name = "mVend_GV";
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
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton4.Location = new System.Drawing.Point(85, 497);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            this.simpleButton4.TabIndex = 4;
            this.simpleButton4.Text = "Select None";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton5.Location = new System.Drawing.Point(3, 497);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(75, 23);
            this.simpleButton5.TabIndex = 3;
            this.simpleButton5.Text = "Select All";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(824, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 59;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(824, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 58;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // mLabelTo
            // 
            this.mLabelTo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mLabelTo.Location = new System.Drawing.Point(111, 35);
            this.mLabelTo.Name = "mLabelTo";
            this.mLabelTo.Size = new System.Drawing.Size(14, 13);
            this.mLabelTo.TabIndex = 57;
            this.mLabelTo.Text = "To";
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel1.Location = new System.Drawing.Point(13, 12);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(69, 13);
            this.mDateFilterLabel1.TabIndex = 56;
            this.mDateFilterLabel1.Text = "Date Range:";
            // 
            // mDateFilter1end
            // 
            this.mDateFilter1end.EditValue = null;
            this.mDateFilter1end.Location = new System.Drawing.Point(133, 32);
            this.mDateFilter1end.Name = "mDateFilter1end";
            this.mDateFilter1end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1end.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1end.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1end.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1end.TabIndex = 55;
            // 
            // mDateFilter1start
            // 
            this.mDateFilter1start.EditValue = null;
            this.mDateFilter1start.Location = new System.Drawing.Point(12, 32);
            this.mDateFilter1start.Name = "mDateFilter1start";
            this.mDateFilter1start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1start.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1start.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1start.TabIndex = 54;
            // 
            // mCatgBS
            // 
            this.mCatgBS.DataSource = typeof(Model.Categories);
            // 
            // labelGroupBy
            // 
            this.labelGroupBy.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelGroupBy.Location = new System.Drawing.Point(475, 61);
            this.labelGroupBy.Name = "labelGroupBy";
            this.labelGroupBy.Size = new System.Drawing.Size(89, 13);
            this.labelGroupBy.TabIndex = 67;
            this.labelGroupBy.Text = "Group/Filter By:";
            this.labelGroupBy.Visible = false;
            // 
            // mGroup_CBE
            // 
            this.mGroup_CBE.EditValue = "Department";
            this.mGroup_CBE.Location = new System.Drawing.Point(570, 58);
            this.mGroup_CBE.Name = "mGroup_CBE";
            this.mGroup_CBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mGroup_CBE.Properties.Items.AddRange(new object[] {
            "Department",
            "Category"});
            this.mGroup_CBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.mGroup_CBE.Size = new System.Drawing.Size(183, 20);
            this.mGroup_CBE.TabIndex = 66;
            this.mGroup_CBE.Visible = false;
            this.mGroup_CBE.SelectedIndexChanged += new System.EventHandler(this.mGroup_CBE_SelectedIndexChanged);
            // 
            // xFilterForm13a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 622);
            this.Controls.Add(this.labelGroupBy);
            this.Controls.Add(this.mGroup_CBE);
            this.Controls.Add(this.mInvGroupSelectNone_BE);
            this.Controls.Add(this.mInvGroupSelectAll_BE);
            this.Controls.Add(this.mInvGroup_GC);
            this.Controls.Add(this.mGroup_TC);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mLabelTo);
            this.Controls.Add(this.mDateFilterLabel1);
            this.Controls.Add(this.mDateFilter1end);
            this.Controls.Add(this.mDateFilter1start);
            this.Name = "xFilterForm13a";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm13a";
            this.Load += new System.EventHandler(this.xFilterForm13a_Load);
            this.Shown += new System.EventHandler(this.xFilterForm13a_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).EndInit();
            this.mGroup_TC.ResumeLayout(false);
            this.tabDepartment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDept_GV)).EndInit();
            this.tabCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatg_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tabVendor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVend_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
