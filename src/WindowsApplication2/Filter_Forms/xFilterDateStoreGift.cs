/*
 * A modal filter dialog that collects a date range, a set of inventory groups shown as stores, and
 * a gift-card flag, then stores them in shared static settings for a report to read. ShowForm and
 * ShowForm2 build the form, show it modally, dispose it and return the static mResult. On load,
 * the group list is filled from persistence and sorted, and both dates default to today. Use
 * Filters validates the dates, builds group and location id lists, copies the gift flag and saves
 * settings. ShowForm2 also reveals a checkbox whose state is copied to xMainForm before
 * validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

// Added
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using System.Collections;
using WindowsApplication2.Helper_Classes;
using Model;

namespace WindowsApplication2.Filter_Forms
{
    public partial class xFilterDateStoreGift : DevExpress.XtraEditors.XtraForm
    {
        // Variables
        static bool mResult = false;

        // Used within this class only
        private EntityList<Model.InvGroup> mInvGroup;

        // Override base function
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            // Code for recreating icon
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            // Call Base
            base.WndProc(ref msg);
        }

        // ************************************************** Initialize Form ************************************************** 
        public xFilterDateStoreGift()
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Set Filters";
            // Hidden by default so mUseFiltersButton_Click skips it; only ShowForm2 makes it
            // visible.
            checkQueryNormal.Visible = false;
            // mResult is static and outlives earlier dialogs, so each new form starts it at false.
            mResult = false;

            // Setup move movement
            WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);

        }
        // Show Form
        public static Boolean ShowForm()
        {
            xFilterDateStoreGift form = new xFilterDateStoreGift();
            form.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the result is no longer needed from it.
            form.Dispose();
            // mResult is static; the constructor clears it, so only UseFilters in this dialog sets
            // it true.
            return mResult;
        }
        /// <summary>
        /// Same as ShowForm, but the Pull From Database checkbox is made visible before the dialog
        /// opens.
        /// </summary>
        public static Boolean ShowForm2()
        {
            xFilterDateStoreGift form = new xFilterDateStoreGift();
            form.checkQueryNormal.Visible = true;
            form.ShowDialog();
            form.Dispose();
            return mResult;
        }
        /// <summary>
        /// ConfigureBindingSources must run before LoadData, because mInvGroup is null until it is
        /// created there.
        /// </summary>
        private void xFilterForm6_Load(object sender, EventArgs e)
        {
            //
            // Initialize Entity List and Binding Source
            ConfigureBindingSources();

            //
            // Load manual data
            LoadData();

            //
            //Start with date as default
            mDateFilter1start.EditValue = DateTime.Today;
            // The designer leaves both editors null, and FormatEndDate1 casts EditValue to
            // DateTime, so the value is set first.
            mDateFilter1end.EditValue = DateTime.Today;
            FormatEndDate1();
            checkIncludeGift.Checked = true;
        }
        // Initialize Entity List and Binding Source
        private void ConfigureBindingSources()
        {
            // ******* mInvGroup ******
            //
            // Create EntityList
            mInvGroup = new EntityList<Model.InvGroup>();

            // InvGroup Binding Source
            mInvGroupBS.DataSource = mInvGroup;

        }

        // Load manual data
        private void LoadData()
        {
            // ******* mInvGroup ******
            // Pull all entries from database
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All());
            // Apply Sort
            mInvGroup.ApplySort("DisplayName", System.ComponentModel.ListSortDirection.Ascending, false);
        }

        // Set filter for InvGroup
        private Boolean SetInvGroupFilter()
        {
            // An empty selection means every group is used. For example, with groups A (locations
            // 1, 2) and B (location 3) and only B selected, the results are [B's id] and [3].
            // Location ids are added without a duplicate check. Both branches return true.
            ArrayList mGroupArray = new ArrayList(); 
            ArrayList mLocationArray = new ArrayList();

            // Multiple entries selected
            if (mInvGroupLB.SelectedIndices.Count > 0)
            {
                // Add found items
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection col = mInvGroupLB.SelectedIndices;
                // col holds indices into the list box, which is bound to mInvGroupBS, so each
                // index selects the matching InvGroup in the binding source.
                for (int i = 0; i < col.Count; i++)
                {
                    mGroupArray.Add(((InvGroup)(mInvGroupBS[col[i]])).InvGroupId);

                    // Add locations under group
                    Model.InvGroup qInvGroup = ((Model.InvGroup)(mInvGroupBS[col[i]]));
                    // The InvGroupDataRow cast exposes the CompanyLocations list of the group.
                    EntityList<Model.CompanyLocation> qlist = ((Model.InvGroupDataRow)qInvGroup).CompanyLocations;
                    foreach (Model.CompanyLocation q in qlist)
                    {
                        mLocationArray.Add(((Model.CompanyLocationDataRow)q).LocationId);
                    }

                }

                // Save to settings
                CompanySettings.Default.mInvGroupFilter = mGroupArray;
                CompanySettings.Default.mLocationFilter = mLocationArray;

                // Return answer
                return true;
            }
            else
            {
                // Add items
                for (int i = 0; i < mInvGroupBS.Count; i++)
                {
                    // Nothing is selected, so every group in the binding source is walked in its
                    // sorted order.
                    mGroupArray.Add(((InvGroup)(mInvGroupBS[i])).InvGroupId);

                    // Add locations under group
                    Model.InvGroup qInvGroup = ((Model.InvGroup)(mInvGroupBS[i]));
                    EntityList<Model.CompanyLocation> qlist = ((Model.InvGroupDataRow)qInvGroup).CompanyLocations;
                    foreach (Model.CompanyLocation q in qlist)
                    {
                        mLocationArray.Add(((Model.CompanyLocationDataRow)q).LocationId);
                    }

                }

                // Save to settings
                CompanySettings.Default.mInvGroupFilter = mGroupArray;
                CompanySettings.Default.mLocationFilter = mLocationArray;

                // Return answer
                return true;
            }
        }
        // Set filter for Date 1
        private Boolean SetDate1Filter()
        {
            // Running this again pushes any end date the user picked to 23:59:59.999, so a range
            // with the same start and end day covers that whole day and passes the check below.
            FormatEndDate1();
            if (((System.DateTime)(mDateFilter1end.EditValue)) < ((System.DateTime)(mDateFilter1start.EditValue)))
            {
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
            else
            {
                // The start date goes to CompanySettings, which UseFilters saves, while the end
                // date goes to cCompany.mDateFilter1end instead.
                CompanySettings.Default.mDateFilter1start = ((System.DateTime)(mDateFilter1start.EditValue));
                cCompany.mDateFilter1end = ((System.DateTime)(mDateFilter1end.EditValue));
                return true;
            }
        }
        // Turn On Filters
        private void UseFilters()
        {
            // Verify data
            if (SetDate1Filter() & SetInvGroupFilter())
            {
                // The if above uses the non-short-circuit &, so SetInvGroupFilter runs and writes
                // group and location settings even when the date check fails. The gift flag,
                // mResult and Save only follow when both checks return true.
                cReportVariables.EmployeeSalesReport_IncludeGift = checkIncludeGift.Checked;
                // Data was set successfully - have Results variable true so the report will run
                mResult = true;

                // Save data
                CompanySettings.Default.Save();

                // Close Form
                this.DialogResult = DialogResult.OK;
            }
        }

        // ********************************************************** Filters **********************************************************
        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            // The checkbox is visible only when the dialog was opened with ShowForm2.
            if (checkQueryNormal.Visible) xMainForm.queryStratNormal = checkQueryNormal.Checked;
            UseFilters();
        }

        /// <summary>
        /// Cancel sets mResult to false, so ShowForm returns false.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            mResult = false; // Don't display report
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void mInvSelectAll_Click(object sender, EventArgs e)
        {
            mInvGroupLB.SelectAll();
        }

        /// <summary>
        /// Clearing the selection makes SetInvGroupFilter fall back to all groups.
        /// </summary>
        private void mInvUnSelectAll_Click(object sender, EventArgs e)
        {
            mInvGroupLB.UnSelectAll();
        }

        #region Date Formatting

        // Change Date1 to end of day
        private void FormatEndDate1()
        {
            // Only the date part of the current end value is kept. For example, 14:15 on any day
            // becomes 23:59:59.999 on that same day.
            DateTime d = new DateTime(((System.DateTime)(mDateFilter1end.EditValue)).Year,
                ((System.DateTime)(mDateFilter1end.EditValue)).Month,
                ((System.DateTime)(mDateFilter1end.EditValue)).Day,
                23, 59, 59, 999);

            mDateFilter1end.EditValue = d;
        }       

        #endregion

        #region windows code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mInvUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.checkQueryNormal = new DevExpress.XtraEditors.CheckEdit();
            this.checkIncludeGift = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkQueryNormal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeGift.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.Location = new System.Drawing.Point(383, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 35;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mUseFiltersButton.Location = new System.Drawing.Point(383, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 34;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // mDateFilterLabel2
            // 
            this.mDateFilterLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel2.Location = new System.Drawing.Point(116, 49);
            this.mDateFilterLabel2.Name = "mDateFilterLabel2";
            this.mDateFilterLabel2.Size = new System.Drawing.Size(14, 13);
            this.mDateFilterLabel2.TabIndex = 33;
            this.mDateFilterLabel2.Text = "To";
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel1.Location = new System.Drawing.Point(22, 26);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(69, 13);
            this.mDateFilterLabel1.TabIndex = 32;
            this.mDateFilterLabel1.Text = "Date Range:";
            // 
            // mDateFilter1end
            // 
            this.mDateFilter1end.EditValue = null;
            this.mDateFilter1end.Location = new System.Drawing.Point(142, 46);
            this.mDateFilter1end.Name = "mDateFilter1end";
            this.mDateFilter1end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1end.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1end.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1end.TabIndex = 31;
            // 
            // mDateFilter1start
            // 
            this.mDateFilter1start.EditValue = null;
            this.mDateFilter1start.Location = new System.Drawing.Point(21, 46);
            this.mDateFilter1start.Name = "mDateFilter1start";
            this.mDateFilter1start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1start.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1start.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1start.TabIndex = 30;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(21, 91);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "Select Stores:";
            // 
            // mInvUnSelectAll
            // 
            this.mInvUnSelectAll.Location = new System.Drawing.Point(227, 140);
            this.mInvUnSelectAll.Name = "mInvUnSelectAll";
            this.mInvUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvUnSelectAll.TabIndex = 38;
            this.mInvUnSelectAll.Text = "Select None";
            this.mInvUnSelectAll.Click += new System.EventHandler(this.mInvUnSelectAll_Click);
            // 
            // mInvSelectAll
            // 
            this.mInvSelectAll.Location = new System.Drawing.Point(227, 111);
            this.mInvSelectAll.Name = "mInvSelectAll";
            this.mInvSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvSelectAll.TabIndex = 37;
            this.mInvSelectAll.Text = "Select All";
            this.mInvSelectAll.Click += new System.EventHandler(this.mInvSelectAll_Click);
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mInvGroupLB.Appearance.Options.UseFont = true;
            this.mInvGroupLB.DataSource = this.mInvGroupBS;
            this.mInvGroupLB.DisplayMember = "DisplayName";
            this.mInvGroupLB.Location = new System.Drawing.Point(21, 111);
            this.mInvGroupLB.Name = "mInvGroupLB";
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mInvGroupLB.Size = new System.Drawing.Size(200, 203);
            this.mInvGroupLB.TabIndex = 36;
            this.mInvGroupLB.ValueMember = "InvGroupId";
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // checkQueryNormal
            // 
            this.checkQueryNormal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkQueryNormal.Location = new System.Drawing.Point(338, 70);
            this.checkQueryNormal.Name = "checkQueryNormal";
            this.checkQueryNormal.Properties.Caption = "Pull From Database";
            this.checkQueryNormal.Size = new System.Drawing.Size(120, 19);
            this.checkQueryNormal.TabIndex = 40;
            // 
            // checkIncludeGift
            // 
            this.checkIncludeGift.Location = new System.Drawing.Point(191, 14);
            this.checkIncludeGift.Name = "checkIncludeGift";
            this.checkIncludeGift.Properties.Caption = "Include Gift Card Active/Reload";
            this.checkIncludeGift.Size = new System.Drawing.Size(186, 19);
            this.checkIncludeGift.TabIndex = 55;
            // 
            // xFilterDateStoreGift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 326);
            this.ControlBox = false;
            this.Controls.Add(this.checkIncludeGift);
            this.Controls.Add(this.checkQueryNormal);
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
            this.LookAndFeel.SkinName = "MySkin_Money Twins";
            this.Name = "xFilterDateStoreGift";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm6";
            this.Load += new System.EventHandler(this.xFilterForm6_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkQueryNormal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeGift.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion

        /// <summary>
        /// Owns the binding source created in InitializeComponent, and Dispose disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        /// <summary>
        /// Its EditValue is cast to DateTime by FormatEndDate1 and SetDate1Filter.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mInvUnSelectAll;
        private DevExpress.XtraEditors.SimpleButton mInvSelectAll;
        private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
        /// <summary>
        /// Links mInvGroup to mInvGroupLB. The list box's selected indices are read back through
        /// it.
        /// </summary>
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.CheckEdit checkQueryNormal;
        /// <summary>
        /// Checked by default on load, and copied to cReportVariables only after both validations
        /// pass.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkIncludeGift;
    }
}
