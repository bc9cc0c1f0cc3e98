/*
 * Presents a menu of inventory and transfer buttons and turns each click into either a request to
 * the main form or a modal dialog. Most click handlers first raise an AutoLogoff_Reset request
 * through the MainFormTrigger event, then call a show_ helper that opens a form sharing the same
 * PersistenceManager. Each helper hooks the child form's MainFormTrigger into
 * mainFormTrigger_Handler, so requests raised inside a dialog reach whoever listens to this
 * control. Which buttons are visible or enabled is decided when the control is built, from company
 * settings and the current user's rights. Actions that create transfers or import data are refused
 * while offline.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.InvForms;
using WindowsApplication2.Prompts;
using WindowsApplication2.Helper_Classes.InvClasses;
using WindowsApplication2.Wizards;

namespace WindowsApplication2.User_Controls
{
    public partial class xInventoryOptions_UC : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The persistence manager given to the constructor; every form and wizard opened from this
        /// control receives this same instance.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Company code of the logged-in employee, converted to a long; only the department and
        /// category forms take it.
        /// </summary>
        private long mCompany;
        /// <summary>
        /// Bounds values set by the second constructor or by SetNewBounds; the first constructor
        /// leaves them all at zero.
        /// </summary>
        private int mWidth = 0;
        private int mHeight = 0;
        private int mX = 0;
        private int mY = 0;

        /// <summary>
        /// InitializeComponent must run first, because the group and buttons it creates are read
        /// below. CurrentUser is cast to EmployeeDataRow and its CompanyInfo to CompanyInfoDataRow,
        /// so both casts must hold for the control to be built. Unlike the other constructor, this
        /// one also calls SetupControlMouseMove_Start on the control.
        /// </summary>
        public xInventoryOptions_UC(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mCompany = cConvert.ToInt64(((EmployeeDataRow)(CommonUser.CurrentUser)).CompanyCode);
            mWidth = 0;
            mHeight = 0;
            mX = 0;
            mY = 0;

            if ((((CompanyInfoDataRow)((EmployeeDataRow)(CommonUser.CurrentUser)).CompanyInfo).EnableTransfers) == true)
            {
                groupTransfer.Visible = true;
            }
            else
            { 
                groupTransfer.Visible = false;
            }
            CheckButtonsVisible();
            WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Does the same setup as the first constructor, plus recording the given bounds, but does
        /// not call SetupControlMouseMove_Start.
        /// </summary>
        public xInventoryOptions_UC(PersistenceManager pPersMgr, int w, int h, int x, int y)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mCompany = cConvert.ToInt64(((EmployeeDataRow)(CommonUser.CurrentUser)).CompanyCode);
            mWidth = w;
            mHeight = h;
            mX = x;
            mY = y;

            if ((((CompanyInfoDataRow)((EmployeeDataRow)(CommonUser.CurrentUser)).CompanyInfo).EnableTransfers) == true)
            {
                groupTransfer.Visible = true;
            }
            else
            {
                groupTransfer.Visible = false;
            }
            CheckButtonsVisible();
        }

        /// <summary>
        /// Only stores the four values; it does not move or resize the control.
        /// </summary>
        public void SetNewBounds(int w, int h, int x, int y)
        {
            mWidth = w;
            mHeight = h;
            mX = x;
            mY = y;
        }

        #region Events
        /// <summary>
        /// Starts with an empty delegate, so raising the event in mainFormTrigger_Handler needs no
        /// null check, even when no one has subscribed.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        /// <summary>
        /// Rather than opening a dialog, this asks the main form to switch to the inventory list
        /// control; the auto-logoff reset is raised before the switch request.
        /// </summary>
        private void mInventoryListButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.UserControlChange, eUserControlChange.ShowInventoryList));
        }

        private void mDepartmentButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            show_DepartmentForm(mPersMgr, mCompany);
        }

        private void mCategoriesButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            show_CategoryList(mPersMgr, mCompany);
        }

        private void mSubCategoryButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            show_SubCategoryList(mPersMgr);
        }

        private void mInvQtyButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            show_InvQtyForm2(mPersMgr);
        }

        /// <summary>
        /// Creating a transfer is allowed only when CompanySettings reports a connection. When
        /// offline, a message is shown and no auto-logoff reset is raised. The handlers for auto
        /// transfers and multi-destination transfers use the same guard and the same message.
        /// </summary>
        private void mCreateTransferButton_Click(object sender, EventArgs e)
        {
            if (CompanySettings.Default.Connected)
            {
                mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
                show_CreateTransfer(mPersMgr);
            }
            else
            {
                String mMessage = "Cannot create new transfers while in offline mode.";
                mMessage += Environment.NewLine + "This is to prevent duplicate items from being created.";
                DevExpress.XtraEditors.XtraMessageBox.Show(mMessage);
            }
        }

        private void buttonAutoTransfer_Click(object sender, EventArgs e)
        {
            if (CompanySettings.Default.Connected)
            {
                mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
                xTransferAutoWizard.ShowForm(mPersMgr);
            }
            else
            {
                String mMessage = "Cannot create new transfers while in offline mode.";
                mMessage += Environment.NewLine + "This is to prevent duplicate items from being created.";
                DevExpress.XtraEditors.XtraMessageBox.Show(mMessage);
            }
        }

        private void mCreateMultiDestTransferButton_Click(object sender, EventArgs e)
        {
            if (CompanySettings.Default.Connected)
            {
                mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
                show_TransferMultiWizard(mPersMgr);
            }
            else
            {
                String mMessage = "Cannot create new transfers while in offline mode.";
                mMessage += Environment.NewLine + "This is to prevent duplicate items from being created.";
                DevExpress.XtraEditors.XtraMessageBox.Show(mMessage);
            }
        }

        /// <summary>
        /// Like the inventory list button, this asks the main form to change the displayed control
        /// instead of opening a dialog.
        /// </summary>
        private void mViewTransferButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.UserControlChange, eUserControlChange.OpenTransferListUC));
        }

        private void mViewInTransitButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // Opens the in-transit quantity window through cTransferQty, passing the hosting
            // form's WindowState along with the persistence manager.
            WindowsApplication2.Helper_Classes.cTransferQty.CreateQtyWindow(mPersMgr, this.ParentForm.WindowState);
        }

        private void mReviewPiButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            show_PiStoreList(mPersMgr);
        }

        /// <summary>
        /// The adjust-quantities form opens only when the store selector returns the exact string
        /// "Continue"; any other return value ends the click without further action.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            String mStoreNumber = xStoreSelectForm.SelectStore(mPersMgr);
            if (mStoreNumber == "Continue")
            {
                show_InvMangement(mPersMgr);
            }
        }

        private void mTransDefectButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            show_TransferDefectList(mPersMgr);
        }

        private void mRMAButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            show_RmaList(mPersMgr);
        }

        private void xInventoryOptions_UC_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// cCompany.IsOffline_Notify ends the import when it returns true. After a store is chosen,
        /// the import form uses the address ID stored in CompanySettings. The details form opens
        /// only when at least one import row was returned, and it also receives the list of items
        /// that were not imported. No auto-logoff reset is raised on this path.
        /// </summary>
        private void ImportPI()
        {
            if (cCompany.IsOffline_Notify(mPersMgr)) return;
                
            String mStoreNumber = xStoreSelectForm.SelectStore(mPersMgr);
            if (mStoreNumber == "Continue")
            {
                long mAddressID = CompanySettings.Default.mNewPOAddressID;
                cInvPiImportData piOut = xInvPiImport.ShowForm2(mPersMgr, mAddressID);
                if (piOut.ImportData.Count > 0)
                {
                    xInvPiImportDetails.ShowForm(mPersMgr, piOut.ImportData, mAddressID, piOut.ItemsNotImported);
                }
            }
        }

        private void buttonImportPI_Click(object sender, EventArgs e)
        {
            ImportPI();
        }

        /// <summary>
        /// Checks IsSysAdmin again on click, even though CheckButtonsVisible shows this button only
        /// for system administrators; an offline notice also stops the action.
        /// </summary>
        private void buttonAdjustDemoQty_Click(object sender, EventArgs e)
        {
            if (cEmployee.IsSysAdmin)
            {
                if (cCompany.IsOffline_Notify(mPersMgr)) return;
                show_InvDemoAdjust(mPersMgr);
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Public, so it can be called again to refresh the buttons after settings or rights
        /// change. The defective-transfer and RMA buttons are shown according to a company setting,
        /// but whether they are enabled depends on the RMA right. The three buttons that create
        /// transfers all depend on the same "Create Transfers" right. The right names are matched
        /// exactly as written here.
        /// </summary>
        public void CheckButtonsVisible()
        {
            if (CompanySettings.Default.canReceiveTransferDefective == true)  
            {
                mTransDefectButton.Visible = true;
                mRMAButton.Visible = true;
            }
            else 
            {
                mTransDefectButton.Visible = false;
                mRMAButton.Visible = false;
            }

            simpleButton1.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Inventory - Adjust Inv Qty");
            buttonAdjustDemoQty.Visible = cEmployee.IsSysAdmin;

            mTransDefectButton.Enabled = cEmployee.Sec_CreateRMA;
            mRMAButton.Enabled = cEmployee.Sec_CreateRMA;

            buttonImportPI.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Inventory - Import PI");
            mReviewPiButton.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Inventory - Reveiw PI");

            mCreateTransferButton.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Inventory - Create Transfers");
            mViewTransferButton.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Inventory - View Transfers");
            buttonAutoTransfer.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Inventory - Create Transfers");
            mCreateMultiDestTransferButton.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Inventory - Create Transfers");
        }

        /// <summary>
        /// Opens the markup list, which pauses and then resumes auto-logoff around its own dialog.
        /// </summary>
        private void buttonInvMarkupList_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            show_InvMarkupList(mPersMgr);
        }

        /// <summary>
        /// Hands key handling to cXtraForm.KeyPressEvent. It is wired to the control itself and to
        /// every button except buttonPMargin. Assigning to e only changes the local parameter, so
        /// any effect on the caller comes from what KeyPressEvent does with the object it receives.
        /// </summary>
        private void xInventoryOptions_UC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = WindowsApplication2.Helper_Classes.cXtraForm.KeyPressEvent(sender, e);
        }

        /// <summary>
        /// Requires the "Change Prices" right. A prompt result of 2 runs the bulk margin update for
        /// all items, and a failure there is logged and reported instead of being thrown. A result
        /// of 1 opens the price change wizard. Any other result does nothing.
        /// </summary>
        private void buttonPMargin_Click(object sender, EventArgs e)
        {
            if (WindowsApplication2.Helper_Classes.cEmployee.UserHasSecurityRight("BackOffice - Inventory - Change Prices"))
            {
                int result = WindowsApplication2.Prompts.xPMarginPrompt.ShowForm();
                if (result == 2)
                {
                    try
                    {
                        cInvPMarginUpdate.UpdateAll(mPersMgr);
                    }
                    catch (Exception ex)
                    {
                        // A failure during the bulk update is logged and reported to the user.
                        cDebug.log_ExMessage(ex, "UpdatePMarginPrices");
                        DevExpress.XtraEditors.XtraMessageBox.Show("The margin price update did not complete.");
                    }
                }
                else if (result == 1)
                {
                    WindowsApplication2.InvForms.xPriceChangeWizard2.ShowForm(mPersMgr);
                }
            }
        }
        #endregion

        #region Forms
        /// <summary>
        /// Re-raises each request, whether it comes from this control or from a child form, to the
        /// listeners of this control's MainFormTrigger.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e) { MainFormTrigger(e); }

        /// <summary>
        /// Shows the pattern that every form helper follows: subscribe, then ShowDialog, which
        /// blocks until the form closes, then unsubscribe and Dispose. Removing a newly created
        /// delegate works because delegates compare equal when target and method match. The dialog
        /// result is ignored, and true is always returned. The mCompany parameter hides the field
        /// of the same name.
        /// </summary>
        public bool show_CategoryList(PersistenceManager passedin, long mCompany)
        {
            xCategoriesForm mForm = new xCategoriesForm(passedin, mCompany);
            mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);

            DialogResult result = mForm.ShowDialog();

            mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            mForm.Dispose();

            return true;
        }

        public bool show_DepartmentForm(PersistenceManager passedin, long mCompany)
        {
            xDepartmentsForm mForm = new xDepartmentsForm(passedin, mCompany);
            mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);

            DialogResult result = mForm.ShowDialog();

            mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            mForm.Dispose();

            return true;
        }

        /// <summary>
        /// Reads every inventory group from the local cache only, without a database query, and
        /// lets the user pick one. The temporary list is cleared after the prompt. A null group,
        /// such as on cancel, skips the adjustment form.
        /// </summary>
        public void show_InvDemoAdjust(PersistenceManager pPersMgr)
        {
            IdeaBlade.Persistence.EntityList<Model.InvGroup> invGroupList = new EntityList<Model.InvGroup>();
            invGroupList.ReplaceRange(cPersistenceHelper.GetInvGroups_All(pPersMgr, QueryStrategy.CacheOnly));
            Model.InvGroup mInvGroup = xInvGroupPrompt.ShowForm(pPersMgr, invGroupList);
            invGroupList.Clear();

            if (mInvGroup != null)
            {
                WindowsApplication2.InvForms.xInvDemoAdjust mForm = new WindowsApplication2.InvForms.xInvDemoAdjust(pPersMgr, mInvGroup);
                mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                mForm.ShowDialog();
                mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
                mForm.Dispose();
            }
        }

        /// <summary>
        /// Reached only after the store selector returned "Continue" in simpleButton1_Click.
        /// </summary>
        public bool show_InvMangement(PersistenceManager passedin)
        {
            xInventoryManagement mForm = new xInventoryManagement(passedin);
            mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);

            DialogResult result = mForm.ShowDialog();

            mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            mForm.Dispose();

            return true;
        }

        public bool show_PiStoreList(PersistenceManager passedin)
        {
            xPIStoreList mForm = new xPIStoreList(passedin);
            mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);

            DialogResult result = mForm.ShowDialog();

            mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            mForm.Dispose();

            return true;
        }

        public bool show_SubCategoryList(PersistenceManager pPersMgr)
        {
            xSubCategoryList mForm = new xSubCategoryList(pPersMgr);
            mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);

            DialogResult result = mForm.ShowDialog();

            mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            mForm.Dispose();

            return true;
        }

        /// <summary>
        /// The true argument passed to xTransferEdit is used for new transfers; this helper is
        /// called only after the online check in mCreateTransferButton_Click.
        /// </summary>
        public bool show_CreateTransfer(PersistenceManager passedin)
        {
            xTransferEdit mForm = new xTransferEdit(passedin, true);
            mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);

            DialogResult result = mForm.ShowDialog();

            mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            mForm.Dispose();

            return true;
        }

        public bool show_InvQtyForm2(PersistenceManager passedin)
        {
            xInvQtyForm2 mForm = new xInvQtyForm2(passedin);
            mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);

            DialogResult result = mForm.ShowDialog();

            mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            mForm.Dispose();

            return true;
        }

        /// <summary>
        /// The only helper that pauses auto-logoff for the whole time its dialog is open; the reset
        /// afterwards restarts the timer once the dialog is disposed.
        /// </summary>
        public void show_InvMarkupList(PersistenceManager pPersMgr)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Pause));
            WindowsApplication2.InvForms.xInvMarkupList mForm = new InvForms.xInvMarkupList(pPersMgr);
            mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            mForm.ShowDialog();
            mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            mForm.Dispose();
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        /// <summary>
        /// Uses the same subscribe, show, unsubscribe and dispose steps as the other helpers, but
        /// returns nothing.
        /// </summary>
        public void show_RmaList(PersistenceManager pPersMgr)
        {
            xRMAList mForm = new xRMAList(pPersMgr);
            mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            mForm.ShowDialog();
            mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            mForm.Dispose();
        }

        /// <summary>
        /// Reached only when a connection is available, because
        /// mCreateMultiDestTransferButton_Click checks for it first.
        /// </summary>
        public void show_TransferMultiWizard(PersistenceManager pPersMgr)
        {
            WindowsApplication2.Wizards.xTransferMultiWizard mForm = new WindowsApplication2.Wizards.xTransferMultiWizard(pPersMgr);
            mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            mForm.ShowDialog();
            mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            mForm.Dispose();
        }

        /// <summary>
        /// Opened from the defective-transfer button, which is shown only when the company setting
        /// allows receiving defective transfers.
        /// </summary>
        public void show_TransferDefectList(PersistenceManager pPersMgr)
        {
            xTransferDefectList mForm = new xTransferDefectList(pPersMgr);
            mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            mForm.ShowDialog();
            mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            mForm.Dispose();
        }
        #endregion
    }
}
