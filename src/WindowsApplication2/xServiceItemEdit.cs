/*
 * Edits one ServiceItem, or creates a new one when the constructor is given null. On Load the form
 * sets up its entity list, starts a checkpoint on the shared PersistenceManager, loads or creates
 * the item, and then copies the item's fields into the controls. Save first runs the offline
 * check, then SaveFields validates the input and copies the controls back into the entity, and
 * only then are all changes saved on the manager and the form closed. Close passes the item and
 * the list to cEntity.RollbackChanges before closing, and the isNew flag decides which checks
 * SaveFields runs.
 */
#region

using System;
using System.Windows.Forms;
using AppHelper;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

#endregion

namespace WindowsApplication2
{
    public partial class xServiceItemEdit : DevExpress.XtraEditors.XtraForm
    {   // == == VARIABLES

        #region Form Level

        /// <summary>
        /// Starts as an empty delegate, so it can be raised with no subscribers;
        /// mainFormTrigger_Handler forwards evMainForm events through it.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private PersistenceManager mPersMgr;
        /// <summary>
        /// The item being edited; if the constructor gives null, this is create mode and
        /// CreateNewServiceItem fills it with a new entity.
        /// </summary>
        private ServiceItem mServiceItemSingle;
        /// <summary>
        /// Holds the same item as mServiceItemSingle, so the Close handler can pass both to the
        /// rollback.
        /// </summary>
        private EntityList<ServiceItem> mServiceItem;
        private DateTime mFallback;

        /// <summary>
        /// True only while a new item is being edited; it turns on the blank and unique checks of
        /// the service number in SaveFields.
        /// </summary>
        private bool isNew = false;

        #endregion
        // ----------------------------------------------------------------

        // == INITIALIZATION - constructor

        public xServiceItemEdit(PersistenceManager pPersMgr, ServiceItem pServiceItem)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            mServiceItemSingle = pServiceItem;

            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x82)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }
        // ----------------------------------------------------------------

        // == INITIALIZATION

        private void xServiceItemEdit_Load(object sender, EventArgs e)
        {
            // Must run before LoadData, because LoadData adds the item to mServiceItem.
            ConfigureBindingSources();

            mFallback = DateTime.Now;

            // Begun before LoadData, so in create mode the new entity is made after the
            // checkpoint.
            Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);

            LoadData();

            PopulateFields();

        }

        private void ConfigureBindingSources()
        {
            mServiceItem = new EntityList<ServiceItem>();
        }

        /// <summary>
        /// Load up the datasets w/ data based on param that was passed to this form
        /// </summary>
        private void LoadData()
        {
            if (mServiceItemSingle == null)
            {
                CreateNewServiceItem();
            }
            else
            {
                mServiceItem.Add(mServiceItemSingle);
            }
        }

        private void CreateNewServiceItem()
        {
            // This guard lets the method run even if ConfigureBindingSources has not been called
            // yet.
            if (mServiceItem == null)
            {
                ConfigureBindingSources();
            }

            var newServiceItem = ServiceItem.Create(mPersMgr);
            // New items start with an hours estimate of 1 and a price of 0, and PopulateFields
            // then shows that 0 in the price box.
            newServiceItem.HoursEstimate = 1;
            newServiceItem.PriceEstimate = 0;

            mServiceItemSingle = newServiceItem;
            mServiceItem.Add(newServiceItem);

            // The designer disables this box, so only a new item's number can be typed; the
            // asterisk and the warning label say it is fixed once saved.
            mServiceNum_TE.Enabled = true;
            mWarningLabel.Visible = true;
            mServiceNum_Label.Text = "Service Num*";

            isNew = true;
        }

        private void PopulateFields()
        {
            if (mServiceItemSingle != null)
            {
                mServiceNum_TE.Text = mServiceItemSingle.ServiceNum;
                mDescription_TE.Text = mServiceItemSingle.Description;
                mPrice_TE.Text = Helper_Classes.cConvert.ToString(mServiceItemSingle.PriceEstimate);
                mLaborCost_TE.Text = Helper_Classes.cConvert.ToString(mServiceItemSingle.LaborCost);
                mComments_Memo.Text = mServiceItemSingle.Comments;
                checkInactive.Checked = Helper_Classes.cConvert.ToBool(mServiceItemSingle.Inactive);
            }
        }

        // == SAVE FIELDS

        private bool SaveFields()
        {
            if (mServiceItemSingle != null)
            {
                DateTime mCurrentDateTime = DateTime.UtcNow;

                if (isNew)
                {
                    // CheckDuplicateServiceNum shows its own message; returning false leaves the
                    // form open with nothing copied into the entity.
                    if (CheckDuplicateServiceNum())
                        return false;
                }

                // Both checks run before any field is written, so a failed check leaves the entity
                // unchanged; only an exactly empty string is rejected, so a space passes.
                if (mDescription_TE.Text == "")
                {
                    const string errorMessageWindowText = "Description cannot be blank.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(errorMessageWindowText);
                    return false;
                }

                mServiceItemSingle.ServiceNum = mServiceNum_TE.Text;
                mServiceItemSingle.Description = mDescription_TE.Text;
                mServiceItemSingle.PriceEstimate = Helper_Classes.cConvert.ToDecimalVar(mPrice_TE.Text);
                mServiceItemSingle.LaborCost = Helper_Classes.cConvert.ToDecimalVar(mLaborCost_TE.Text);
                mServiceItemSingle.Comments = mComments_Memo.Text;
                mServiceItemSingle.Inactive = checkInactive.Checked;

                // ModifyDate only moves forward: a stored value later than the current UTC time is
                // kept, and a null or earlier value is replaced.
                if (mServiceItemSingle.ModifyDate == null || mServiceItemSingle.ModifyDate < mCurrentDateTime)
                    mServiceItemSingle.ModifyDate = mCurrentDateTime;
                return true;
            }

            // With no item, false is returned and the Save button does nothing.
            return false;
        }

        // == CHECK DUPLICATE SERVICENUM

        private bool CheckDuplicateServiceNum()
        {
            // A blank number is rejected here, so a number is required only when creating an item.
            if (mServiceNum_TE.Text != "")
            {
                EntityList<ServiceItem> serviceNumList = new EntityList<ServiceItem>();
                var mRdbQuery = new RdbQuery(typeof(ServiceItem));
                // Uniqueness is checked only within the current user's company, so the same number
                // in another company passes.
                mRdbQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                mRdbQuery.AddClause("ServiceNum", EntityQueryOp.EQ, mServiceNum_TE.Text);
                // DataSourceThenCache searches the database and then the entities already loaded in
                // this PersistenceManager, so a matching row in either place is found here. The new
                // item itself is in the cache with the number it was created with, not the typed
                // text, so it does not match the typed number.
                serviceNumList.ReplaceRange(mPersMgr.GetEntities<ServiceItem>(mRdbQuery, QueryStrategy.DataSourceThenCache));

                // Any match blocks the save; true here means the number is not valid.
                if (serviceNumList.Count > 0)
                {
                    const string errorMessageWindowText = "Service Num must be unique.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(errorMessageWindowText);
                    return true;
                }
            }
            else
            {
                const string errorMessageWindowText = "Service Num cannot be blank.";
                DevExpress.XtraEditors.XtraMessageBox.Show(errorMessageWindowText);
                return true;
            }

            return false;
        }
        // -----------------------------------------------------------------------

        // == BUTTONS

        // == CLOSE
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            EntityList<Entity> entityList = new EntityList<Entity>();
            entityList.Add(mServiceItemSingle);
            entityList.AddRange(mServiceItem);

            // Receives the edited item together with the list contents, including an item made in
            // create mode.
            cEntity.RollbackChanges(entityList);

            isNew = false;
            Close();
        }
        // -----------------------------------------------------------------------

        // == SAVE
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // check if database is offline
            if (Helper_Classes.cCompany.IsOffline_Notify(mPersMgr)) return;


            // Changes are saved only when SaveFields accepts them; otherwise the form stays open
            // so the user can correct the fields.
            if (SaveFields())
            {
                Helper_Classes.cPersistenceHelper.SaveAllChanges_General(mPersMgr);
                isNew = false;
                Close();
            }
        }
        // -----------------------------------------------------------------------

        // ----------------------------------------------------------------

        #region EVENT HANDLERS
        // Event handler for MainFormTrigger events
        private void mainFormTrigger_Handler(evMainForm e)
        {
            if (MainFormTrigger != null)
                MainFormTrigger(e);
        }

        #endregion


    }
}
