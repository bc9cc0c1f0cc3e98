/*
 * Modal dialog that lets the user pick store locations from a passed-in list of CompanyLocation
 * entities and writes the chosen ones to a shared setting. ShowForm resets a static flag, shows
 * the form, disposes it and returns the flag. The list is bound on Load; Select copies the chosen
 * rows into CompanySettings.Default.mLocationFilter, sets the flag and closes, while Cancel only
 * closes, leaving the flag false.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;

using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using IdeaBlade.Util;


namespace WindowsApplication2
{
    public partial class xAutoPOStoreSelect : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private IdeaBlade.Persistence.EntityList<CompanyLocation> mStoreList;
        /// <summary>
        /// Static, so it is shared by every instance; ShowForm clears it before each dialog so an
        /// earlier Select cannot leak into a later call.
        /// </summary>
        private static bool returnValue = false;
        private ArrayList mLoc;

        public xAutoPOStoreSelect(PersistenceManager passedin, IdeaBlade.Persistence.EntityList<CompanyLocation> storelist)
        {
            InitializeComponent();
            //Set title bar to program name stored in user settings
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = passedin;
            mStoreList = storelist;
            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);

        }
        protected override void WndProc(ref Message msg)
        {

            // On the window's final non-client destroy message the taskbar icon is reset before
            // the base handler runs.
            if (msg.Msg == 0x0082/*WM_NCDESTROY*/)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }
        private void xAutoPOStoreSelect_Load(object sender, EventArgs e)
        {
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Select Location";
            ConfigureBindingSources();
        }
        private void ConfigureBindingSources()
        {
            // The list box takes its rows from this binding source, so list indices match
            // positions in mStoreList.
            mStoreListBS.DataSource = mStoreList;
        }
        public static bool ShowForm(PersistenceManager passedin, IdeaBlade.Persistence.EntityList<CompanyLocation> storelist)
        {
            returnValue = false;
            xAutoPOStoreSelect a = new xAutoPOStoreSelect(passedin, storelist);
            var result = a.ShowDialog();
            // A form shown with ShowDialog is not disposed by Close, so it is disposed here; the
            // dialog result is unused and returnValue carries the outcome.
            a.Dispose();
            return returnValue;
        }

        private void mSelectButton_Click(object sender, EventArgs e)
        {
            if (FindSelected())
            {
                returnValue = true;
            }
            this.Close();

        }
        /// <summary>
        /// With five stores, selecting rows 0 and 2 stores those two, while selecting none stores
        /// all five.
        /// </summary>
        private bool FindSelected()
        {
            mLoc = new ArrayList();
            if (mStoreListLB.SelectedIndices.Count > 0)
            {
                DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection myIndices = mStoreListLB.SelectedIndices;
                for (int i = 0; i < myIndices.Count; i++)
                {
                    // The `as` cast yields null for any item that is not a CompanyLocation.
                    mLoc.Add(mStoreListBS[myIndices[i]] as CompanyLocation);
                }
                CompanySettings.Default.mLocationFilter = mLoc;
                return true;
            }
            else
            {
                for (int i = 0; i < mStoreListBS.Count; i++)
                {
                    mLoc.Add(mStoreListBS[i] as CompanyLocation);
                }
                CompanySettings.Default.mLocationFilter = mLoc;
                return true;
            }
        }
        private void mSelectAllButton_Click(object sender, EventArgs e)
        {
            mStoreListLB.SelectAll();
        }

        private void mSelectNoneButton_Click(object sender, EventArgs e)
        {
            mStoreListLB.UnSelectAll();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
