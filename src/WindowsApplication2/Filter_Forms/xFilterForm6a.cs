/*
 * Shows a modal dialog that asks for a start date and one store from the persistence manager
 * passed in, and saves both to application settings. ShowForm reports success only through the
 * static mResult and does not read the dialog result. mResult is set true only when Use Filters
 * finds both fields filled. On Load the binding source gets a fresh entity list, the list is
 * filled with all InvGroups sorted by display name, and the date defaults to today.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Repository;
using WindowsApplication2.Helper_Classes;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Data.Filtering;
using DevExpress.Utils;

namespace WindowsApplication2.Filter_Forms
{
    public partial class xFilterForm6a : DevExpress.XtraEditors.XtraForm
    {
        PersistenceManager mPersMgr;
        EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Static and shared by all instances; ShowForm resets it before each show so a true from
        /// an earlier call cannot carry over.
        /// </summary>
        static bool mResult = false;

        public xFilterForm6a(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            // Looking for CancelMode message
            if (msg.Msg == 0x0082)  // cancelmode
            {
                // Call function to reset our icon
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            // Let the base form do its processing
            base.WndProc(ref msg);
        }

        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            mResult = false;
            xFilterForm6a ff = new xFilterForm6a(pPersMgr);
            ff.ShowDialog();
            ff.Dispose();
            return mResult;
        }

        private void xFilterForm6a_Load(object sender, EventArgs e)
        {
            // Order matters: LoadData fills mInvGroup, which is null until ConfigureBindingSources
            // creates it.
            ConfigureBindingSources();
            LoadData();
            mDateFilter1start.DateTime = DateTime.Today;// default date is today
        }

        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }

        private void LoadData()
        {
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// An empty editor shows its NullText, so matching text means nothing was chosen; then the
        /// click does nothing and the dialog stays open.
        /// </summary>
        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            // if date filter1 and inv group are both entered, accept this form.
            if ((mDateFilter1start.Text != mDateFilter1start.Properties.NullText) &&
                (mInvGroup_LUE.Text != mInvGroup_LUE.Properties.NullText))
            {
                //START WRITING CHOSEN SETTINGS TO LOCAL SETTINGS: FILTER1START DATE AND INV GROUP.
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
                // EditValue holds the InvGroupId of the chosen row, set as ValueMember, and the
                // saved name is the DisplayName text shown in the editor.
                WindowsApplication2.Settings.FilterSettings.Default.SingleInvGroupId = (long)mInvGroup_LUE.EditValue;
                WindowsApplication2.Settings.FilterSettings.Default.SingleInvGroupName = mInvGroup_LUE.Text;
                mResult = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            mResult = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
