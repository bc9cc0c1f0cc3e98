/*
 * Builds a new vendor return (RMA) from defect items, or reopens an existing one, and shows its
 * detail lines in a grid. The constructor used decides the mode, and Load then either numbers and
 * creates a header with one detail per defect item or loads the stored header's details from the
 * manager's cache. Saving copies the vendor RMA number and comment onto the header, lowers the
 * defective counts for a not-yet-saved header, saves header, inventory counts and details in that
 * order, prints, and sets isSaved. Closing a new return without saving strips its header and
 * details from the shared persistence manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace WindowsApplication2
{
    public partial class xRMACreate : DevExpress.XtraEditors.XtraForm
    {
        #region "Declarations"
        /// <summary>
        /// Windows message sent as a window's non-client area is destroyed, the last message it
        /// receives; WndProc watches for it.
        /// </summary>
        private const int WM_NCDESTROY = 0x82;

        /// <summary>
        /// Shared manager from the caller; every query in this form uses CacheOnly, so it only sees
        /// entities the manager already holds.
        /// </summary>
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        /// <summary>
        /// Header being edited; in create mode it stays null until Load creates it, and it is set
        /// back to null when a cancelled new return is discarded.
        /// </summary>
        private Model.RMAHeader bHeader;

        /// <summary>
        /// Holds just the header so it can be handed to the list-based save helper ahead of the
        /// details.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.RMAHeader>
            mRMAHeader;

        /// <summary>
        /// Recreated by ConfigureBindingSources and bound to the grid through mRMADetailBS, so rows
        /// added here appear in the grid.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.RMADetail>
            mRMADetail;

        /// <summary>
        /// Collects the InvStoreQuantity rows whose counts are lowered on save; saved between the
        /// header and the details.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity>
            mInvQty;

        /// <summary>
        /// Set only by the create constructor; the reopen constructor leaves it null.
        /// </summary>
        private List<cTransDefectItem>
            mDefectItems;

        /// <summary>
        /// Written by getTransNum and read by CreateNewHeader, so getTransNum must run first.
        /// </summary>
        private long newTransNum;

        /// <summary>
        /// Chooses automatic printing on save and whether FormClosing discards unsaved entities.
        /// </summary>
        private bool isCreate;
        /// <summary>
        /// Stays false until a save completes; FormClosing keeps the new entities only when it is
        /// true.
        /// </summary>
        private bool isSaved;

        #endregion

        #region "Events"
        /// <summary>
        /// Raised around saving with timer stop and start triggers.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate {};
        #endregion

        #region "Constructors"
        /// <summary>
        /// Create mode: the header and details are built in Load from the defect items, whose first
        /// entry supplies the vendor code.
        /// </summary>
        public xRMACreate(
            IdeaBlade.Persistence.PersistenceManager pPersMgr,
            List<cTransDefectItem> pDefectItems)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            mDefectItems = pDefectItems;
            bHeader = null;

            isCreate = true;
        }

        /// <summary>
        /// Reopen mode: Load reads the header's existing details instead of building new ones.
        /// </summary>
        public xRMACreate(
            IdeaBlade.Persistence.PersistenceManager pPersMgr, 
            Model.RMAHeader pHeader)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            bHeader = pHeader;

            isCreate = false;
        }
        #endregion

        #region "Form routines"
        /// <summary>
        /// Calls TaskbarIconHelper.ResetTaskbarIcon on WM_NCDESTROY before the normal handling.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        /// <summary>
        /// The lists must exist before the header and details are added, so ConfigureBindingSources
        /// comes first; the mode is picked by whether bHeader is null.
        /// </summary>
        private void xRMACreate_Load(object sender, EventArgs e)
        {
            this.ConfigureBindingSources();
            if (bHeader == null)
            {
                getTransNum();

                CreateNewHeader();
                foreach (cTransDefectItem vItem in mDefectItems)
                {
                    CreateNewDetail(vItem);
                }
            }
            else
                LoadDetails();

            // Builds the displayed number from the store and RMA number, e.g. store " 12 " and
            // RMANum 1003 give "12-R1003"; CompanyLocation and Vendor must be set on the header.
            mTransNum_TE.Text = bHeader.CompanyLocation.StoreNum.Trim() +
                "-R" + bHeader.RMANum.ToString();

            mVendorAbvName_TE.Text = bHeader.Vendor.VendorAbvName;
            mVendor_TE.Text = bHeader.Vendor.Company;
            mVendorRMANum_TE.Text = bHeader.VendorRMANum;

            memoNotes.Text = bHeader.Comment;

            SetFieldLabels();

            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Replaces all three lists with empty ones and rebinds the grid to the new detail list.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mRMAHeader = new IdeaBlade.Persistence.EntityList<Model.RMAHeader>();

            mRMADetail = new IdeaBlade.Persistence.EntityList<Model.RMADetail>();
            mRMADetailBS.DataSource = mRMADetail;

            mInvQty = new IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity>();
        }
        #endregion

        #region "Transaction Setup"
        /// <summary>
        /// Starts from 1000 plus the count of cached headers for this store, then moves past every
        /// cached RMANum at or above it. Example: 5 headers give 1005; cached numbers 1005 and 1007
        /// push it to 1006 then 1008, and taken in the other order 1007 gives 1008 and 1005 leaves
        /// it there.
        /// </summary>
        private void getTransNum()
        {
            IdeaBlade.Persistence.EntityList<Model.RMAHeader> vBuyoffList = new IdeaBlade.Persistence.EntityList<Model.RMAHeader>();

            IdeaBlade.Persistence.Rdb.RdbQuery vBuyoffQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.RMAHeader));
            vBuyoffQuery.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
            vBuyoffQuery.AddClause("LocationId", IdeaBlade.Persistence.EntityQueryOp.EQ,
                CompanySettings.Default.CurrentStoreNum);

            vBuyoffList.ReplaceRange(mPersMgr.GetEntities<Model.RMAHeader>(vBuyoffQuery, IdeaBlade.Persistence.QueryStrategy.CacheOnly));


            // Local that shadows the field; it is copied into the field at the end.
            long newTransNum = 1000 + vBuyoffList.Count;

            // Get rows that have equal or larger RMA numbers, and go from there
            IdeaBlade.Persistence.Rdb.RdbQuery vCheckQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.RMAHeader));
            vCheckQuery.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
            vCheckQuery.AddClause("LocationId", IdeaBlade.Persistence.EntityQueryOp.EQ,
                CompanySettings.Default.CurrentStoreNum);
            vCheckQuery.AddClause("RMANum", IdeaBlade.Persistence.EntityQueryOp.GE,
                newTransNum);

            vBuyoffList.ReplaceRange(mPersMgr.GetEntities<Model.RMAHeader>(vCheckQuery, IdeaBlade.Persistence.QueryStrategy.CacheOnly));

            foreach (Model.RMAHeader vHeader in vBuyoffList)
                if (newTransNum <= vHeader.RMANum)
                    newTransNum = Helper_Classes.cConvert.ToInt64(vHeader.RMANum) + 1;

            this.newTransNum = newTransNum;
        }

        /// <summary>
        /// Throws if the defect list is empty, since the vendor code is read from its first entry.
        /// </summary>
        private void CreateNewHeader()
        {
            // Fail-safe for lists
            if (mRMAHeader == null)
                mRMAHeader = new IdeaBlade.Persistence.EntityList<Model.RMAHeader>();

            // New header for the current store, using the number from getTransNum, the configured
            // inventory group and the current time.
            Model.RMAHeader vHeader = Model.RMAHeader.Create(mPersMgr, CompanySettings.Default.CurrentStoreNum, newTransNum,
                Helper_Classes.cConvert.ToInt64(CompanySettings.Default.InvGroupId), DateTime.Now);

            vHeader.VendorCode = mDefectItems[0].InvQty.Inventory.VendorCode;

            bHeader = vHeader;
            mRMAHeader.Add(vHeader);
        }

        /// <summary>
        /// EndEdit commits any pending grid edit before a new row is added; the detail uses
        /// bHeader.Id, so the header must be created first.
        /// </summary>
        private void CreateNewDetail(cTransDefectItem pItem)
        {
            // Fail-safe for lists
            if (mRMADetail == null)
                ConfigureBindingSources();
            else
                mRMADetailBS.EndEdit();

            Model.RMADetail vDetail = Model.RMADetail.Create(mPersMgr, bHeader.Id, pItem.ItemNum, pItem.Quantity);

            mRMADetail.Add(vDetail);
        }

        /// <summary>
        /// Adding the existing header to mRMAHeader puts it in the list that SaveAllChanges saves.
        /// </summary>
        private void LoadDetails()
        {
            mRMAHeader.Add(bHeader);

            IdeaBlade.Persistence.Rdb.RdbQuery query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.RMADetail));
            query.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
            query.AddClause("RMAHeaderId", IdeaBlade.Persistence.EntityQueryOp.EQ,
                bHeader.Id);
            mRMADetail.ReplaceRange(mPersMgr.GetEntities<Model.RMADetail>(query, IdeaBlade.Persistence.QueryStrategy.CacheOnly));
        }
        #endregion

        #region "Control Routines"
        /// <summary>
        /// When offline, the notify helper handles it and the form stays open with nothing changed.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            if (Helper_Classes.cCompany.IsOffline_Notify(this.mPersMgr))
                return;

            bHeader.VendorRMANum = mVendorRMANum_TE.Text.Trim();
            bHeader.Comment = memoNotes.Text;

            // Counts are lowered only while the header is still in the Added state, i.e. not yet
            // stored. Example: DefectiveQty 10, InTransitDefective 4 and a detail Quantity of 3
            // leave 7 and 1.
            if (bHeader.RowState == DataRowState.Added)
                foreach (Model.RMADetail vDetail in mRMADetail)
                {
                    Predicate<cTransDefectItem> findExisting = delegate(cTransDefectItem pItem)
                    {
                        return pItem.ItemNum.Equals(vDetail.ItemNum);
                    };

                    // Only the first defect item with the detail's ItemNum is adjusted.
                    List<cTransDefectItem> vItems = mDefectItems.FindAll(findExisting);

                    if (vItems.Count > 0)
                    {
                        // Subtract from defective qty at location - NO ADDING to inventory qty
                        vItems[0].InvQty.DefectiveQty = Helper_Classes.cConvert.ToInt64(vItems[0].InvQty.DefectiveQty) -
                            Helper_Classes.cConvert.ToInt64(vDetail.Quantity);
                        vItems[0].InvQty.InTransitDefective = Helper_Classes.cConvert.ToInt64(vItems[0].InvQty.InTransitDefective) -
                            Helper_Classes.cConvert.ToInt64(vDetail.Quantity);

                        mInvQty.Add(vItems[0].InvQty);
                    }
                }

            // SaveAllChanges reports its errors itself and does not pass them on, so the print and
            // close below follow whether or not the save succeeded.
            this.SaveAllChanges();

            if (isCreate)
                WindowsApplication2.Reports.xrRMAPrintout.PrintReport(bHeader, mRMADetail);
            else
            {
                DialogResult vResult = XtraMessageBox.Show("Print RMA?", "Print?", MessageBoxButtons.YesNo);

                if (vResult == DialogResult.Yes)
                    WindowsApplication2.Reports.xrRMAPrintout.PrintReport(bHeader, mRMADetail);
            }

            // Must be set before Close so FormClosing keeps the saved entities.
            isSaved = true;
            this.Close();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xRMACreate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new return must not stay in the manager once cancelled, whichever way the window
            // is closed. Counts change only on save, so there is nothing else to undo.
            if (isCreate && !isSaved && bHeader != null)
            {
                // Removes from index 0 until empty, as removing inside a foreach over the same
                // list would break the enumeration.
                while (mRMADetail.Count > 0)
                {
                    Model.RMADetail vDetail = mRMADetail[0];
                    mRMADetail.Remove(vDetail);
                    Helper_Classes.cPersistenceHelper.EntityRemoveFromManager_Basic(vDetail);

                    vDetail = null;
                }

                // The header is removed only after all its details.
                mRMAHeader.Remove(bHeader);
                Helper_Classes.cPersistenceHelper.EntityRemoveFromManager_Basic(bHeader);

                bHeader = null;
            }
        }

        /// <summary>
        /// Stops the main form's timer for the save and restarts it afterwards; when nothing has
        /// changed only the two triggers run.
        /// </summary>
        private void SaveAllChanges()
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.timerControlStop));

            if (mPersMgr.HasChanges() == true)
            {
                if (mPersMgr.IsConnected == true)
                {
                    if (CompanySettings.Default.isDemoVersion == true)
                    {
                        Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);
                        return;
                    }
                    else
                        try
                        {
                            // Header first, then the changed quantity rows, then the details that
                            // carry the header's Id.
                            Helper_Classes.cPersistenceHelper.SaveChanges_Basic(mPersMgr, mRMAHeader, true);
                            Helper_Classes.cPersistenceHelper.SaveChanges_Base(mInvQty);
                            IdeaBlade.Persistence.SaveResult vResult = Helper_Classes.cPersistenceHelper.SaveChanges_Basic(mPersMgr, mRMADetail, true);

                            // Entity errors are only written to the trace, not shown to the user.
                            if (vResult.EntitiesWithErrors != null)
                            {
                                if (vResult.EntitiesWithErrors.Count > 0)
                                {
                                    String vErrorCount = "Errors in entities. Error count: " + vResult.EntitiesWithErrors.Count.ToString();
                                    IdeaBlade.Util.TraceFns.WriteLineIf(true, vErrorCount);
                                }
                            }
                        }
                        catch (IdeaBlade.Persistence.PersistenceManagerSaveException e)
                        {
                            String vExceptionInit = "Save failed - This PersistenceManager is not currently connected" + 
                                    " - Reconnect before attempting to save";

                            // The not-connected failure is matched by its exact message text and
                            // gets a short notice; any other save failure shows the full
                            // exception.
                            if (e.SaveResult.Exception.ToString() == vExceptionInit)
                                XtraMessageBox.Show("Exception Caught");
                            else
                                XtraMessageBox.Show("Errors saving changes to database: \n\n" + e.SaveResult.Exception.ToString());
                        }
                        catch (Exception e)
                        {
                            IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLog,
                        "Exception when saving: " + e.Message + "\n----------" + e.StackTrace);
                            XtraMessageBox.Show("Errors saving changes to database: \n\n" + e.Message);
                        }
                }
                else
                {
                    // Not connected: a checkpoint is begun instead of saving.
                    IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLog,
                        "New Checkpoint");

                    Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);
                }
            }

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.timerControlStart));
        }
        #endregion

        #region "Settings"
        /// <summary>
        /// Replaces designer captions with the labels set for the company.
        /// </summary>
        private void SetFieldLabels()
        {
            colDescription2.Caption = Helper_Classes.cCompany.Description2Label;
            colDescription3.Caption = Helper_Classes.cCompany.Description3Label;
            colDescription4.Caption = Helper_Classes.cCompany.Description4Label;
            colAttribute.Caption = Helper_Classes.cCompany.AttributeLabel;
            colAttribute2.Caption = Helper_Classes.cCompany.Attribute2Label;
            colUdf1.Caption = Helper_Classes.cCompany.UDF1Label;
            colUdf2.Caption = Helper_Classes.cCompany.UDF2Label;
            colUdf3.Caption = Helper_Classes.cCompany.UDF3Label;
            colUdf4.Caption = Helper_Classes.cCompany.UDF4Label;
            colUdf5.Caption = Helper_Classes.cCompany.UDF5Label;
        }
        #endregion

        #region "Event Routines"
        /// <summary>
        /// Passes the trigger to whatever the main form has attached to MainFormTrigger.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            if (MainFormTrigger != null)
                MainFormTrigger(e);
        }
        #endregion
    }
}
