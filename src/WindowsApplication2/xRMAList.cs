/*
 * Lists a company's RMA headers from the persistence cache in a grid and opens child dialogs to
 * create or edit them. On load the form binds the grid to one entity list and fills it with a
 * cache-only query. After New or Edit finishes its modal dialogs, that same list is refilled so
 * the grid shows the current cache. New first collects defective inventory items, then opens one
 * creation dialog per vendor that has items. Trigger events raised by the children are passed on
 * through this form's MainFormTrigger, and the grouping buttons only change how the grid view
 * groups its rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
using Model;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    public partial class xRMAList : DevExpress.XtraEditors.XtraForm
    {
        #region Initialization

        #region Instance Variables

        /// <summary>
        /// Supplied by the caller and passed to every child dialog, so all of them read and write
        /// the same cache.
        /// </summary>
        private PersistenceManager mPersMgr = null;
        /// <summary>
        /// The single list the binding source points at; LoadData replaces its contents rather than
        /// the list itself, so the grid binding stays intact.
        /// </summary>
        private EntityList<RMAHeader> mRMAHeader = null; 

        #endregion

        #region Constructor

        public xRMAList(PersistenceManager pPersMgr)
        {
            
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;

            //Setup Generic Mouse Move
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        #endregion 

        #region OcxUpdate Messages
        protected override void WndProc(ref Message msg)
        {
            // On message 0x0082 the taskbar icon is reset, and the default handling below still
            // runs.
            if (msg.Msg == 0x0082)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }
        #endregion

        #region Form Load

        private void xRMAList_Load(object sender, EventArgs e)
        {
            // A second call would create a new list and detach the earlier one from the binding
            // source, hence once only; it must come before LoadData, which fills mRMAHeader.
            ConfigureBindingSources();//Can only be called once
            LoadData();
        }

        private void ConfigureBindingSources()
        {
            mRMAHeader = new EntityList<RMAHeader>();
            mRMAHeaderBS.DataSource = mRMAHeader;
        }

        private void LoadData()
        { 
            //Get the company's RMAHeaders from the cache
            RdbQuery xRMAHeaderQuery = new RdbQuery(typeof(RMAHeader));
            (xRMAHeaderQuery as EntityQuery).AddClause(cPersistenceHelper.CompanyCodeClause);
            // CacheOnly returns only RMA headers already held by the persistence manager, filtered
            // by the company clause, with no database trip; ReplaceRange swaps the list contents
            // in one step.
            mRMAHeader.ReplaceRange(mPersMgr.GetEntities<RMAHeader>(xRMAHeaderQuery, QueryStrategy.CacheOnly));
        }
        #endregion

        #endregion

        #region Control Events

        private void mNewButton_Click(object sender, EventArgs e)
        {
            // Ends the click when the company is offline; the helper does the notifying.
            if (cCompany.IsOffline_Notify(mPersMgr)) return;

            //20130912 - Process MainTrigger
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

            //Display inv Items list
            List<cTransDefectItem> xDefectInvs = show_InvListDefect(mPersMgr);
            // An empty selection from the defect dialog skips both the vendor dialogs and the
            // reload.
            if (xDefectInvs.Count > 0)
            {
                //Process Lists per vendor
                EntityList<Vendor> xVendors = EntityLists.Default.Vendor;
                if (xVendors.Count > 0)
                {
                    // Example: defect items from vendors A, A and B give two creation dialogs, one
                    // with A's two items and one with B's single item; items whose vendor code
                    // matches no entry in the vendor list get no dialog.
                    foreach (Vendor vVendor in xVendors)
                    {
                        //Extract by current vendor
                        Predicate<cTransDefectItem> xMatchVendorCode = delegate(cTransDefectItem pItem)
                        {
                            if (pItem.InvQty.Inventory.VendorCode == vVendor.VendorCode) return true;
                            return false;
                        };
                        List<cTransDefectItem> xDefectPerVendor = xDefectInvs.FindAll(xMatchVendorCode);
                        if (xDefectPerVendor.Count > 0)
                        {
                            show_RmaCreate(mPersMgr, xDefectPerVendor);
                        }
                    }
                }

                //Reload the list
                LoadData();
            }
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            if (cCompany.IsOffline_Notify(mPersMgr)) return;

            //20130912 - Process MainTrigger
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

            //Open the editor
            if (mRMAHeader.Count > 0)
            {
                // The focused row handle is a grid position, so it is mapped back to an index in
                // mRMAHeader; when no data row is focused, such as a group row under vendor
                // grouping, the index falls outside the list and the click ends.
                int xRowIndex = mRMAHeaderGV.GetDataSourceRowIndex(mRMAHeaderGV.FocusedRowHandle);
                if (xRowIndex < 0 || xRowIndex >= mRMAHeader.Count) return;
                RMAHeader xRMAHeader = mRMAHeader[xRowIndex];
                show_RmaCreate(mPersMgr, xRMAHeader);

                //Reload the list
                LoadData();
            }   
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Grouping

        private void GroupClear()
        {
            // GroupIndex -1 removes a column from grouping; every column is reset so no earlier
            // grouping level remains.
            foreach (DevExpress.XtraGrid.Columns.GridColumn xCol in mRMAHeaderGV.Columns)
            {
                xCol.GroupIndex = -1;
            }
        }
        private void buttonGroupVendor_Click(object sender, EventArgs e)
        {
            GroupClear();
            // Clearing first leaves vendor name as the only, top-level grouping.
            colVendorName.GroupIndex = 0;
        }

        private void buttonGroupClear_Click(object sender, EventArgs e)
        {
            GroupClear();
        }
        #endregion

        #region Main Form Triggers

        #region Event Handler

        public event MainFormTrigger MainFormTrigger = delegate { };

        private void mainFormTrigger_Handler(evMainForm e)
        {
            // The event starts with an empty delegate, so raising it works even when nothing has
            // subscribed.
            if (MainFormTrigger != null) MainFormTrigger(e);
        }

        #endregion

        #endregion

        #region Open Children

        public List<cTransDefectItem> show_InvListDefect(PersistenceManager pPersMgr)
        {
            xInvListDefect WindowChild = new xInvListDefect(pPersMgr);
            // Subscribing passes the child's trigger events on through this form's own
            // MainFormTrigger; the handler is removed after the modal dialog closes and before
            // disposal.
            WindowChild.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            // ShowDialog blocks until the child closes, so the static mReturnList read afterwards
            // holds what that dialog left.
            WindowChild.ShowDialog();
            WindowChild.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            WindowChild.Dispose();

            //Return received info
            return xInvListDefect.mReturnList;
        }

        /// <summary>
        /// Opens a creation dialog for one vendor's defect items and returns after it closes.
        /// </summary>
        public void show_RmaCreate(PersistenceManager pPersMgr, List<cTransDefectItem> pDefectItems)
        {
            xRMACreate WindowChild = new xRMACreate(pPersMgr, pDefectItems);
            WindowChild.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            WindowChild.ShowDialog();
            WindowChild.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            WindowChild.Dispose();
        }
        /// <summary>
        /// Opens the same dialog for an existing header, which is what Edit uses.
        /// </summary>
        public void show_RmaCreate(PersistenceManager pPersMgr, RMAHeader pHeader)
        {
            xRMACreate WindowChild = new xRMACreate(pPersMgr, pHeader);
            WindowChild.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            WindowChild.ShowDialog();
            WindowChild.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            WindowChild.Dispose();
        }

        #endregion
    }
}
