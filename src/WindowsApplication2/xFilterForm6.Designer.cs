using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public class xFilterForm6 : XtraForm
    {
        private static bool mResult = false;
        private PersistenceManager mPersMgr;

        private EntityList<InvGroup> mInvGroup;

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mInvUnSelectAll;
        private DevExpress.XtraEditors.SimpleButton mInvSelectAll;
        private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.CheckEdit checkQueryNormal;
        private System.ComponentModel.IContainer components = null;

        public xFilterForm6( PersistenceManager pPersMgr )
        {
            InitializeComponent();
            mPersMgr              = pPersMgr;
            mResult               = false;

            Text = CompanySettings.Default.ProgramName;
            Text = Text + " - Set Filters";

            checkQueryNormal.Visible = false;

            WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY
            if (msg.Msg == 0x0082)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static bool ShowForm( PersistenceManager pPersMgr )
        {
            var form     = new xFilterForm6(pPersMgr);
            form.ShowDialog( );
            form.Dispose( );
            return mResult;
        }

        public static bool ShowForm2( PersistenceManager pPersMgr )
        {
            var form     = new xFilterForm6(pPersMgr);
            form.checkQueryNormal.Visible = true;

            form.ShowDialog( );
            form.Dispose( );
            return mResult;
        }

        private void xFilterForm6_Load( object sender, EventArgs e )
        {
            ConfigureBindingSources( );
            LoadData( );

            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue   = DateTime.Today;
            FormatEndDate1( );
        }

        private void ConfigureBindingSources( )
        {
            mInvGroup      = new EntityList<InvGroup>( );

            mInvGroupBS.DataSource               = mInvGroup;
        }

        private void LoadData( )
        {
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
        }

        private bool SetInvGroupFilter( )
        {
            ArrayList             inv_group          = new ArrayList( );
            ArrayList             location           = new ArrayList( );

            if ( mInvGroupLB.SelectedIndices.Count > 0 )
            {
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection LBSelectedItems = mInvGroupLB.SelectedIndices;

                for (int i = 0; i < LBSelectedItems.Count; i++)
                {
                    inv_group.Add(((InvGroup)mInvGroupBS[LBSelectedItems[i]]).InvGroupId);

                    InvGroup group = (InvGroup)mInvGroupBS[LBSelectedItems[i]];
                    foreach (var location1 in group.CompanyLocations)
                    {
                        location.Add((location1).LocationId);
                    }
                }

                CompanySettings.Default.mInvGroupFilter = inv_group;
                CompanySettings.Default.mLocationFilter = location;

                return true;
            }
            else
            {
                for (var i = 0; i < mInvGroupBS.Count; i++)
                {
                    inv_group.Add(((InvGroup)mInvGroupBS[i]).InvGroupId);

                    InvGroup group = (InvGroup)(mInvGroupBS[i]);
                    foreach (var location1 in group.CompanyLocations)
                    {
                        location.Add((location1).LocationId);
                    }
                }

                CompanySettings.Default.mInvGroupFilter = inv_group;
                CompanySettings.Default.mLocationFilter = location;

                return true;
            }
        }

        private bool SetDate1Filter( )
        {
            if ( !(mDateFilter1start.EditValue is DateTime) || !(mDateFilter1end.EditValue is DateTime) )
            {
                MessageBox.Show("Please enter a valid start and end date");
                return false;
            }
            FormatEndDate1( );
            if ( (DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue )
            {
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
                cCompany.mDateFilter1end   = (DateTime)mDateFilter1end.EditValue;
                return true;
            }
            else
            {
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }

        private void UseFilters( )
        {
            if ( SetDate1Filter() & SetInvGroupFilter() )
            {
                mResult = true;
                CompanySettings.Default.Save( );
                DialogResult = DialogResult.OK;
            }
        }

        private void mUseFiltersButton_Click( object sender, EventArgs e )
        {
            if(checkQueryNormal.Visible)
                xMainForm.queryStratNormal = checkQueryNormal.Checked;
            UseFilters( );
        }

        private void simpleButton1_Click( object sender, EventArgs e )
        {
            mResult                    = false;
            DialogResult               = DialogResult.Cancel;
            Close( );
        }

        private void mInvSelectAll_Click( object sender, EventArgs e )
        {
            mInvGroupLB.SelectAll();
        }

        private void mInvUnSelectAll_Click( object sender, EventArgs e )
        {
            mInvGroupLB.UnSelectAll();
        }

        private void FormatEndDate1( )
        {
            var dt                      = (DateTime)mDateFilter1end.EditValue;
            var dt2                     = new DateTime( dt.Year, dt.Month, dt.Day, 23, 59, 59, 999 );
            mDateFilter1end.EditValue   = dt2;
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent( )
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
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkQueryNormal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(383, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 35;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.checkQueryNormal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkQueryNormal.Location = new System.Drawing.Point(338, 70);
            this.checkQueryNormal.Name = "checkQueryNormal";
            this.checkQueryNormal.Properties.Caption = "Pull From Database";
            this.checkQueryNormal.Size = new System.Drawing.Size(120, 19);
            this.checkQueryNormal.TabIndex = 40;
            // 
            // xFilterForm6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 326);
            this.ControlBox = false;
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
            this.Name = "xFilterForm6";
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
