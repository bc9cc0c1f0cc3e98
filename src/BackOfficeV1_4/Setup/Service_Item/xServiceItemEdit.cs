/*
 * Runs a modal dialog that edits one service item, or creates one when none is passed in. On load
 * it builds a one-item entity list, opens a checkpoint on the persistence manager, loads or
 * creates the item and copies its values into the editors. Save validates the editors, writes them
 * back to the entity and saves the list; Close rolls back to the checkpoint instead.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings;
using Model;

namespace BackOfficeV1_4.Setup.Service_Item
{
    public partial class xServiceItemEdit : DevExpress.XtraEditors.XtraForm
    {

        private PersistenceManager mPersMgr;
        private Model.ServiceItem mServiceItemSingle;
        /// <summary>
        /// Holds only the item being edited; it is the list passed to SaveAllChanges_General on
        /// save.
        /// </summary>
        private EntityList<Model.ServiceItem> mServiceItem;


        private DateTime mFallback;
        /// <summary>
        /// True only when this form created the item, which turns on the Service Num checks in
        /// SaveFields.
        /// </summary>
        private Boolean isNew = false;

        //Constructors
        public xServiceItemEdit(PersistenceManager pPersMgr, Model.ServiceItem pServiceItem)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            mServiceItemSingle = pServiceItem;

            cXtraForm.SetupControlMouseMove_Start(this);
        }

        public static void ShowForm(PersistenceManager pPersMgr, Model.ServiceItem pServiceItem)
        {
            // ShowDialog blocks until the form closes, so Dispose runs only after editing ends.
            xServiceItemEdit xShipping = new xServiceItemEdit(pPersMgr, pServiceItem);

            xShipping.ShowDialog();
            xShipping.Dispose();
        }



        //Events
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // When offline, the method returns before validating, and the form stays open.
            if (cCompany.IsOffline_Notify(mPersMgr)) return;

            // A false result leaves the form open so the user can correct the input.
            if (SaveFields())
            {
                cPersMgr.SaveAllChanges_General(mServiceItem);
                isNew = false;
                Close();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Undoes changes made through mPersMgr since the checkpoint begun in the Load handler.
            cPersistenceHelper.RollbackCheckpoint(mPersMgr);
            isNew = false;
            cForm.ProperlyDisposeForm(this);
        }

        private void xServiceItemEdit_Load(object sender, EventArgs e)
        {
            // The list must exist before LoadData adds to it, and the checkpoint starts before any
            // entity on this form is changed.
            ConfigureBindingSources();

            mFallback = DateTime.Now;

            cPersistenceHelper.BeginCheckpoint(mPersMgr);

            LoadData();

            PopulateFields();

        }


        //Private Methods

        private void checkInactive_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ConfigureBindingSources()
        {
            mServiceItem = new EntityList<Model.ServiceItem>();
        }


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

            // Recreates the list if this runs before ConfigureBindingSources has been called.
            if (mServiceItem == null)
            {
                ConfigureBindingSources();
            }

            Model.ServiceItem serviceItem = Model.ServiceItem.Create(Form1.mPersMgr, cCompany.CompanyCode);

            // These defaults are what PopulateFields then shows for a new item: 1 hour and a price
            // of 0.
            serviceItem.HoursEstimate = 1;
            serviceItem.PriceEstimate = 0;
            mServiceItemSingle = serviceItem;

            mServiceItem.Add(serviceItem);

            // The designer disables Service Num, so it can be typed only for a new item.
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
                mPrice_TE.Text = mServiceItemSingle.PriceEstimate.ToString();
                mLaborCost_TE.Text = mServiceItemSingle.LaborCost.ToString();
                mComments_Memo.Text = mServiceItemSingle.Comments;
                checkInactive.Checked = cConvert.ToBool(mServiceItemSingle.Inactive);

            }
        }

        private bool SaveFields()
        {
            if (mServiceItemSingle != null)
            {
                DateTime utcNow = DateTime.UtcNow;

                // Existing items skip this, since their Service Num editor stays disabled.
                if (isNew)
                {
                    if (CheckDuplicateServiceNum())
                    {
                        return false;
                    }

                }
                // Only an exact empty string is rejected; a description of spaces passes.
                if (mDescription_TE.Text == "")
                {
                    string caption = "Description cannot be blank.";
                    XtraMessageBox.Show(caption);
                    return false;
                }

                mServiceItemSingle.ServiceNum = mServiceNum_TE.Text;
                mServiceItemSingle.Description = mDescription_TE.Text;
                mServiceItemSingle.PriceEstimate = cConvert.ToDecimalVar(mPrice_TE.Text);
                mServiceItemSingle.LaborCost = cConvert.ToDecimalVar(mLaborCost_TE.Text);
                mServiceItemSingle.Comments = mComments_Memo.Text;
                mServiceItemSingle.Inactive = checkInactive.Checked;
                // ModifyDate only moves forward: a stored 10:05 UTC against a current 10:00 UTC
                // stays 10:05.
                if (mServiceItemSingle.ModifyDate == null || mServiceItemSingle.ModifyDate < utcNow) mServiceItemSingle.ModifyDate = utcNow;

                return true;
            }
            else return false;
        }

        /// <summary>
        /// Returns true when saving must stop, after showing a message, for a blank number or one
        /// already in use.
        /// </summary>
        private bool CheckDuplicateServiceNum()
        {
            if (mServiceNum_TE.Text != "")
            {
                EntityList<Model.ServiceItem> mServiceItems = new EntityList<Model.ServiceItem>();

                // Any existing item with this Service Num makes the count above zero, so it is
                // treated as a duplicate.
                mServiceItems.ReplaceRange(cServiceItem.getItemsByServiceNum(mPersMgr, mServiceNum_TE.Text));

                if (mServiceItems.Count > 0)
                {
                    string caption = "Service Num must be unique.";
                    XtraMessageBox.Show(caption);
                    return true;
                }
                else return false;
            }
            else
            {
                string caption = "Service Num cannot be blank.";
                XtraMessageBox.Show(caption);
                return true;
            }
        }

    }
}
