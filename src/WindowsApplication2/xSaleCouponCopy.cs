/*
 * Modal dialog that asks which store (inventory group) a sale coupon is copied to and returns the
 * choice in a cSaleCouponCopy. ShowForm builds the form, whose constructor creates a fresh static
 * result object, shows it modally and returns that object once it closes. On load the store lookup
 * is bound to a sorted list of all inventory groups, and Continue stays disabled until a store is
 * picked. Continue fills the result with the store id and the edit flag, while Cancel resets it to
 * not continuing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;
using Model;

namespace WindowsApplication2
{
    public partial class xSaleCouponCopy : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr = null;
        private EntityList<InvGroup> mInvGroup = null;
        private long? bInvGroupId = null;

        //Return Values
        private static cSaleCouponCopy aReturn;

        #region Constructor

        public xSaleCouponCopy(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            InitializeComponent();
            this.Text = WindowsApplication2.Settings.CompanySettings.Default.ProgramName;
            
            mPersMgr = pPersMgr;
            bInvGroupId = pInvGroupId;

            //Setup Return Values
            aReturn = new cSaleCouponCopy();

            //Setup Mouse Move
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        #endregion

        #region OcxUpdate Messages
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }
        #endregion

        #region Show Form

        public static cSaleCouponCopy ShowForm(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            // The constructor replaces the static aReturn, so the object returned below is the one
            // this dialog filled; with no control box, only Continue or Cancel close it.
            xSaleCouponCopy x = new xSaleCouponCopy(pPersMgr, pInvGroupId);
            x.ShowDialog();
            x.Dispose();

            //Return results
            return aReturn;
        }

        #endregion

        #region Load Data

        private void xSaleCouponCopy_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            // Runs after loading so Continue starts disabled while the lookup still shows its null
            // text.
            CheckAllowContinue();
        }

        private void ConfigureBindingSources()
        {
            //Can only be called once
            mInvGroup = new EntityList<InvGroup>();
            // A second call would detach the bound list, hence once only.
            mInvGroupBS.DataSource = mInvGroup;
        }

        private void LoadData()
        {
            // ReplaceRange keeps the bound list object while swapping its contents; the sort then
            // orders the lookup entries by display name.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));

            //Apply sort
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);

        }

        #endregion

        #region Check Allow Continue

        private void CheckAllowContinue()
        {
            // The lookup shows its NullText while nothing is chosen, so matching text means no
            // store and Continue is disabled.
            if (mInvGroup_LUE.Text == mInvGroup_LUE.Properties.NullText) buttonContinue.Enabled = false;
            else buttonContinue.Enabled = true;
        }

        #endregion

        #region Control Events

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            aReturn.isContinue = true;
            aReturn.EditAfterCreate = checkEditAfterCreation.Checked;
            // EditValue holds the chosen InvGroupId, the lookup's value member, converted to long.
            aReturn.InvGroupId = cConvert.ToInt64(mInvGroup_LUE.EditValue);
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Every field goes back to its default so the caller sees no store and no edit
            // request.
            aReturn.isContinue = false;
            aReturn.EditAfterCreate = false;
            aReturn.InvGroupId = null;
            this.Close();
        }

        private void mInvGroup_LUE_EditValueChanged(object sender, EventArgs e)
        {
            CheckAllowContinue();
        }
        #endregion
    }

    #region Helper Class

    /// <summary>
    /// Result holder whose defaults mean not continued, no edit after creation and no store.
    /// </summary>
    public class cSaleCouponCopy
    {
        private bool iscontinue;
        private bool editaftercreate;
        private long? invgroupid;

        public cSaleCouponCopy()
        {
            iscontinue = false;
            editaftercreate = false;
            invgroupid = null;
        }

        #region Properties

        public bool isContinue
        {
            get { return iscontinue; }
            set { iscontinue = value; }
        }
        public bool EditAfterCreate
        {
            get { return editaftercreate; }
            set { editaftercreate = value; }
        }
        public long? InvGroupId
        {
            get { return invgroupid; }
            set { invgroupid = value; }
        }
        #endregion
    }

    #endregion
}
