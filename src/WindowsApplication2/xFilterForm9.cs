/*
 * A modal dialog that collects a date range, a set of inventory groups with their company
 * locations, and a set of departments, and writes them into the shared CompanySettings.Default
 * object. ShowForm builds the form, shows it, disposes it and then returns the static mResult
 * flag. UseFilters sets that flag to true only after all three filter steps succeed and the
 * settings are saved. On load, two entity lists bound to the list boxes are filled, and both dates
 * are set to today with the end date moved to the last millisecond of its day.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Model;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;


namespace WindowsApplication2
{
    public class xFilterForm9 : DevExpress.XtraEditors.XtraForm
    {
        #region fields


        /// <summary>
        /// Static, so the value outlives the form instance; ShowForm reads it after the dialog is
        /// disposed. The constructor clears it, so a dialog closed without Use Filters returns
        /// false.
        /// </summary>
        private static bool mResult = false;

        /// <summary>
        /// Supplied by the caller and used here only to fetch the inventory groups. Departments are
        /// loaded through cDepartment without it.
        /// </summary>
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;

        /// <summary>
        /// These entity lists become the binding sources' data. Each reload replaces their contents
        /// and re-sorts them, so the list boxes follow automatically.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.InvGroup> mInvGroup;
        private IdeaBlade.Persistence.EntityList<Model.Departments> mDept;

        #endregion fields

        public xFilterForm9(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mResult = false;
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = Text + " - Set Filters";
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            // 0x0082 is the Win32 WM_NCDESTROY message, sent as the window is torn down. The
            // taskbar icon is reset before the base handler processes it.
            if (msg.Msg == 0x0082)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Returns true only when Use Filters passed validation. Cancel, or closing the dialog any
        /// other way, leaves the false set by the constructor.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            xFilterForm9 fm = new xFilterForm9(pPersMgr);
            fm.ShowDialog();
            fm.Dispose();

            return mResult;

        }

        /// <summary>
        /// Order matters here. The lists must exist before LoadData fills them, and FormatEndDate1
        /// casts EditValue to DateTime, so it can only run after the end date has been given a
        /// value.
        /// </summary>
        private void xFilterForm9_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();

            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;
            FormatEndDate1();
        }

        private void ConfigureBindingSources()
        {
            mInvGroup = new IdeaBlade.Persistence.EntityList<Model.InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
           
            mDept = new IdeaBlade.Persistence.EntityList<Model.Departments>();
            mDeptBS.DataSource = mDept;

        }

        private void LoadData()
        {
            // The group list is reloaded from the persistence manager and then sorted by
            // DisplayName, which is also the list box's display member.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);

            LoadDept();
        }

        private void LoadDept()
        {
            // When checked, every department is loaded. When unchecked, the list comes from
            // cDepartment.getInactive(false). The list is sorted by Description either way.
            bool incInactive = checkDeptShowInactive.Checked;
            if (incInactive)
                mDept.ReplaceRange(cDepartment.getAll());
            else
                mDept.ReplaceRange(cDepartment.getInactive(false));
            mDept.ApplySort("Description", ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// If nothing is selected, every loaded group is used, so an empty selection means all
        /// groups. For each group, its InvGroupId and the LocationId of each of its
        /// CompanyLocations are collected. Locations are not de-duplicated: groups A {1,2} and B
        /// {2} give location filter [1,2,2]. Always returns true.
        /// </summary>
        private bool SetInvGroupFilter()
        {
            ArrayList invGroup = new ArrayList();
            ArrayList locationArray = new ArrayList();


            if (mInvGroupLB.SelectedIndices.Count > 0)
            {
                var indexCollection = mInvGroupLB.SelectedIndices;
                for (int i = 0; i < indexCollection.Count; i++)
                {
                    // SelectedIndices are positions in the list box, used directly as indexes into
                    // mInvGroupBS, which relies on the two sharing the same order.
                    invGroup.Add(((Model.InvGroup)(mInvGroupBS[indexCollection[i]])).InvGroupId);
                    InvGroup g = (InvGroup)mInvGroupBS[indexCollection[i]];
                    foreach (CompanyLocation l in g.CompanyLocations)
                    {
                        locationArray.Add(l.LocationId);
                    }

                }
                CompanySettings.Default.mInvGroupFilter = invGroup;
                CompanySettings.Default.mLocationFilter = locationArray;
                return true;
            }
            else
            {
                for (int i = 0; i < mInvGroupBS.Count; i++)
                {
                    invGroup.Add(((Model.InvGroup)(mInvGroupBS[i])).InvGroupId);
                    InvGroup g = (InvGroup)mInvGroupBS[i];
                    foreach (CompanyLocation l in g.CompanyLocations)
                    {
                        locationArray.Add(l.LocationId);
                    }
                }
                CompanySettings.Default.mInvGroupFilter = invGroup;
                CompanySettings.Default.mLocationFilter = locationArray;
                return true;
            }
        }

        /// <summary>
        /// Follows the same rule as the group filter: the selected departments' DepartmentCode
        /// values, or all loaded departments when none are selected. Always returns true.
        /// </summary>
        private bool SetDepartmentFilter()
        {
            var deptArrayList = new ArrayList();
            if (mDeptLB.SelectedIndices.Count > 0)
            {
                var indexCollection = mDeptLB.SelectedIndices;
                for (int i = 0; i < indexCollection.Count; i++)
                {
                    deptArrayList.Add(((Model.DepartmentsDataRow)(mDeptBS[indexCollection[i]])).DepartmentCode);
                }

                CompanySettings.Default.mDeptFilter = deptArrayList;
                return true;
            }
            else
            {
                for (int i = 0; i < mDeptBS.Count; i++)
                {
                    deptArrayList.Add(((Model.DepartmentsDataRow)(mDeptBS[i])).DepartmentCode);
                }

                CompanySettings.Default.mDeptFilter = deptArrayList;
                return true;
            }
        }


        private bool SetDate1Filter()
        {
            // A cleared or missing date editor stops the filter with a message before
            // FormatEndDate1 can fail on its cast.
            if (!(mDateFilter1start.EditValue is DateTime) || !(mDateFilter1end.EditValue is DateTime))
            {
                MessageBox.Show("Please enter a valid start and end date");
                return false;
            }
            // The end date is moved to 23:59:59.999 before the comparison, so a range whose start
            // and end fall on the same day passes.
            FormatEndDate1();
            if ((DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue)
            {
                // The start date is stored in CompanySettings.Default, but the end date goes to
                // cCompany.mDateFilter1end.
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

        private void UseFilters()
        {
            // The single & does not short-circuit, so all three steps run even when the date check
            // fails. The group and department filters are therefore written to settings
            // regardless, but they are saved and the dialog closed only when all three return
            // true.
            if (SetDate1Filter() & SetInvGroupFilter() & SetDepartmentFilter())
            {
                mResult = true;
                CompanySettings.Default.Save();
                // Setting DialogResult on a modal form closes it, which returns control to
                // ShowForm.
                DialogResult = DialogResult.OK;
            }
        }

        private void FormatEndDate1()
        {
            // Keeps the year, month and day of the current end value and replaces its time of day
            // with 23:59:59.999, so the range covers the whole last day.
            DateTime dt = new DateTime(((DateTime)mDateFilter1end.EditValue).Year, ((DateTime)mDateFilter1end.EditValue).Month, ((DateTime)mDateFilter1end.EditValue).Day, 23, 59, 59, 999);
            mDateFilter1end.EditValue = dt;
        }


        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            UseFilters();
        }

        /// <summary>
        /// The Cancel button clears the result and closes the dialog without touching any settings.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            mResult = false;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void mInvSelectAll_Click(object sender, EventArgs e)
        {
            mInvGroupLB.SelectAll();
        }

        private void mInvUnSelectAll_Click(object sender, EventArgs e)
        {
            mInvGroupLB.UnSelectAll();
        }

        private void mSelectAllDeptButton_Click(object sender, EventArgs e)
        {
            mDeptLB.SelectAll();
        }

        private void mSelectNoneDeptButton_Click(object sender, EventArgs e)
        {
            mDeptLB.UnSelectAll();
        }

        /// <summary>
        /// Reloads the department list so the Show Inactive choice takes effect immediately.
        /// </summary>
        private void checkDeptShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            LoadDept();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both list boxes use MultiSimple selection, where each click toggles an item. The binding
        /// sources start with a type as their data source and are switched to the entity lists in
        /// ConfigureBindingSources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mDeptBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mInvUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.mDepartmentLabel = new DevExpress.XtraEditors.LabelControl();
            this.mDeptSelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeptSelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeptLB = new DevExpress.XtraEditors.ListBoxControl();
            this.checkDeptShowInactive = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeptShowInactive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mDeptBS
            // 
            this.mDeptBS.DataSource = typeof(Model.Departments);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(12, 87);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Text = "Select Stores:";
            // 
            // mInvUnSelectAll
            // 
            this.mInvUnSelectAll.Location = new System.Drawing.Point(218, 136);
            this.mInvUnSelectAll.Name = "mInvUnSelectAll";
            this.mInvUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvUnSelectAll.TabIndex = 62;
            this.mInvUnSelectAll.Text = "Select None";
            this.mInvUnSelectAll.Click += new System.EventHandler(this.mInvUnSelectAll_Click);
            // 
            // mInvSelectAll
            // 
            this.mInvSelectAll.Location = new System.Drawing.Point(218, 107);
            this.mInvSelectAll.Name = "mInvSelectAll";
            this.mInvSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvSelectAll.TabIndex = 61;
            this.mInvSelectAll.Text = "Select All";
            this.mInvSelectAll.Click += new System.EventHandler(this.mInvSelectAll_Click);
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mInvGroupLB.Appearance.Options.UseFont = true;
            this.mInvGroupLB.DataSource = this.mInvGroupBS;
            this.mInvGroupLB.DisplayMember = "DisplayName";
            this.mInvGroupLB.Location = new System.Drawing.Point(12, 107);
            this.mInvGroupLB.Name = "mInvGroupLB";
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mInvGroupLB.Size = new System.Drawing.Size(200, 203);
            this.mInvGroupLB.TabIndex = 60;
            this.mInvGroupLB.ValueMember = "InvGroupId";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(485, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 59;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(485, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 58;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // mDateFilterLabel2
            // 
            this.mDateFilterLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel2.Location = new System.Drawing.Point(107, 45);
            this.mDateFilterLabel2.Name = "mDateFilterLabel2";
            this.mDateFilterLabel2.Size = new System.Drawing.Size(14, 13);
            this.mDateFilterLabel2.TabIndex = 57;
            this.mDateFilterLabel2.Text = "To";
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel1.Location = new System.Drawing.Point(13, 22);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(69, 13);
            this.mDateFilterLabel1.TabIndex = 56;
            this.mDateFilterLabel1.Text = "Date Range:";
            // 
            // mDateFilter1end
            // 
            this.mDateFilter1end.EditValue = null;
            this.mDateFilter1end.Location = new System.Drawing.Point(133, 42);
            this.mDateFilter1end.Name = "mDateFilter1end";
            this.mDateFilter1end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1end.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1end.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1end.TabIndex = 55;
            // 
            // mDateFilter1start
            // 
            this.mDateFilter1start.EditValue = null;
            this.mDateFilter1start.Location = new System.Drawing.Point(12, 42);
            this.mDateFilter1start.Name = "mDateFilter1start";
            this.mDateFilter1start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1start.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1start.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1start.TabIndex = 54;
            // 
            // mDepartmentLabel
            // 
            this.mDepartmentLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDepartmentLabel.Location = new System.Drawing.Point(320, 87);
            this.mDepartmentLabel.Name = "mDepartmentLabel";
            this.mDepartmentLabel.Size = new System.Drawing.Size(116, 13);
            this.mDepartmentLabel.TabIndex = 67;
            this.mDepartmentLabel.Text = "Select Departments:";
            // 
            // mDeptSelectNoneButton
            // 
            this.mDeptSelectNoneButton.Location = new System.Drawing.Point(472, 136);
            this.mDeptSelectNoneButton.Name = "mDeptSelectNoneButton";
            this.mDeptSelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mDeptSelectNoneButton.TabIndex = 66;
            this.mDeptSelectNoneButton.Text = "Select None";
            this.mDeptSelectNoneButton.Click += new System.EventHandler(this.mSelectNoneDeptButton_Click);
            // 
            // mDeptSelectAllButton
            // 
            this.mDeptSelectAllButton.Location = new System.Drawing.Point(472, 107);
            this.mDeptSelectAllButton.Name = "mDeptSelectAllButton";
            this.mDeptSelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mDeptSelectAllButton.TabIndex = 65;
            this.mDeptSelectAllButton.Text = "Select All";
            this.mDeptSelectAllButton.Click += new System.EventHandler(this.mSelectAllDeptButton_Click);
            // 
            // mDeptLB
            // 
            this.mDeptLB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDeptLB.Appearance.Options.UseFont = true;
            this.mDeptLB.DataSource = this.mDeptBS;
            this.mDeptLB.DisplayMember = "Description";
            this.mDeptLB.Location = new System.Drawing.Point(320, 107);
            this.mDeptLB.Name = "mDeptLB";
            this.mDeptLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mDeptLB.Size = new System.Drawing.Size(146, 203);
            this.mDeptLB.TabIndex = 64;
            this.mDeptLB.ValueMember = "DepartmentCode";
            // 
            // checkDeptShowInactive
            // 
            this.checkDeptShowInactive.Location = new System.Drawing.Point(472, 165);
            this.checkDeptShowInactive.Name = "checkDeptShowInactive";
            this.checkDeptShowInactive.Properties.Caption = "Show Inactive";
            this.checkDeptShowInactive.Size = new System.Drawing.Size(93, 19);
            this.checkDeptShowInactive.TabIndex = 74;
            this.checkDeptShowInactive.CheckedChanged += new System.EventHandler(this.checkDeptShowInactive_CheckedChanged);
            // 
            // xFilterForm9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 324);
            this.ControlBox = false;
            this.Controls.Add(this.checkDeptShowInactive);
            this.Controls.Add(this.mDepartmentLabel);
            this.Controls.Add(this.mDeptSelectNoneButton);
            this.Controls.Add(this.mDeptSelectAllButton);
            this.Controls.Add(this.mDeptLB);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mInvUnSelectAll);
            this.Controls.Add(this.mInvSelectAll);
            this.Controls.Add(this.mInvGroupLB);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mDateFilterLabel2);
            this.Controls.Add(this.mDateFilterLabel1);
            this.Controls.Add(this.mDateFilter1end);
            this.Controls.Add(this.mDateFilter1start);
            this.Name = "xFilterForm9";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm9";
            this.Load += new System.EventHandler(this.xFilterForm9_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeptShowInactive.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The filter methods index these binding sources with positions taken from the list boxes
        /// they feed.
        /// </summary>
        private System.Windows.Forms.BindingSource mDeptBS;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mInvUnSelectAll;
        private DevExpress.XtraEditors.SimpleButton mInvSelectAll;
        private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraEditors.LabelControl mDepartmentLabel;
        private DevExpress.XtraEditors.SimpleButton mDeptSelectNoneButton;
        private DevExpress.XtraEditors.SimpleButton mDeptSelectAllButton;
        private DevExpress.XtraEditors.ListBoxControl mDeptLB;
        private DevExpress.XtraEditors.CheckEdit checkDeptShowInactive;

    }
}
