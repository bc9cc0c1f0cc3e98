/*
 * Edits one inventory group's settings in a modal dialog. The Load handler fills the tax group and
 * speed menu lists through the shared persistence manager and hands them to the binding sources
 * behind the two lookups, then LoadFields copies the entity's values into the controls. Save runs
 * SaveFields to copy the controls back into the entity, persists that one entity and closes the
 * dialog. Close alone leaves the entity untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RTModels;
using DevExpress.Xpo;
using BackOfficeV1_4.Helper_Classes;
using ConstantContactWrapper;
using IdeaBlade.Persistence;
using IdeaBlade.Util;

namespace BackOfficeV1_4.Setup
{
    public partial class xInvGroupEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The group being edited. Controls are filled from it on load and written into it only
        /// when Save is clicked.
        /// </summary>
        private Model.InvGroup mInvGroup;
        /// <summary>
        /// Held as a field so the list stays bound to mTaxGroupBS for the life of the form.
        /// </summary>
        IdeaBlade.Persistence.EntityList<Model.TaxGroups> mTaxGroup;
        IdeaBlade.Persistence.EntityList<Model.SpeedMenu> mSpeedMenu;

        /// <summary>
        /// Only stores the group; lookup data and field values are loaded later, in the Load event.
        /// </summary>
        public xInvGroupEdit(Model.InvGroup pGroup)
        {
            InitializeComponent();
            this.Text = cCompany.CompanyName;
            mInvGroup = pGroup;            
        }

        /// <summary>
        /// Blocks until the dialog closes, then disposes it, so callers see any saved changes on
        /// the entity they passed in.
        /// </summary>
        public static void ShowForm(Model.InvGroup pGroup)
        {
            xInvGroupEdit tForm = new xInvGroupEdit(pGroup);
            tForm.ShowDialog();
            tForm.Dispose();
            
        }

        private void xInvGroupEdit_Load(object sender, EventArgs e)
        {
            mTaxGroup = new IdeaBlade.Persistence.EntityList<Model.TaxGroups>();            
            // Both lists must be bound before LoadFields sets the lookups' EditValue, so the
            // stored ids resolve to display names; an id of null shows the NullText, such as "[No
            // Tax]".
            mTaxGroup.ReplaceRange(Helper_Classes.cTaxGroup.getList(Form1.mPersMgr));            
            mTaxGroupBS.DataSource = mTaxGroup;


            mSpeedMenu = new IdeaBlade.Persistence.EntityList<Model.SpeedMenu>();
            mSpeedMenu.ReplaceRange(Helper_Classes.cSpeedMenu.getList(Form1.mPersMgr));
            mSpeedMenuBS.DataSource = mSpeedMenu;

            LoadFields();
        }

        /// <summary>
        /// Nullable flags show null as unchecked, so a later save writes false: an AllowCash of
        /// null loads unchecked and is saved as false.
        /// </summary>
        private void LoadFields()
        {
            textStoreName.Text = mInvGroup.DisplayName;
            textAddress1.Text = mInvGroup.Address1;
            textAddress2.Text = mInvGroup.Address2;
            textCity.Text = mInvGroup.City;
            textState.Text = mInvGroup.State;
            textZip.Text = mInvGroup.Zip;
            textRegion.Text = mInvGroup.RegionName;
            spinMinDepositPerc.EditValue = mInvGroup.DepositMinPerc;

            lookupTaxGroup.EditValue = mInvGroup.TaxGroupId;
            lookupSpeedMenu.EditValue = mInvGroup.SpeedMenuId;

            checkSimpleReturns.Checked = cConvert.ToBool(mInvGroup.EnableSimpleReturns);
            chkShowMasterItemList.Checked = mInvGroup.ShowMasterItemList ?? false;
            checkDisallowStoreCredit.Checked = mInvGroup.DisallowStoreCredit ?? false;
            checkDisallowCashReturn.Checked = mInvGroup.DisallowCashReturn ?? false;
            checkDisallowCreditReturn.Checked = mInvGroup.DisallowCreditReturn ?? false;
            checkProcessWebOrders.Checked = mInvGroup.CanHandleWebOrders ?? false;

            checkTaxAfterDiscount.Checked = mInvGroup.TaxAfterDiscount ?? false;
            checkAcceptCash.Checked = mInvGroup.AllowCash ?? false;
            checkAcceptCreditCards.Checked = mInvGroup.AllowCredit ?? false;
            checkAcceptChecks.Checked = mInvGroup.AllowCheck ?? false;
            checkAcceptGiftCards.Checked = mInvGroup.AllowGiftCard ?? false;
            checkReceiveDefective.Checked = mInvGroup.CanReceiveDefectiveTransfers ?? false;

            // The Email Address box is read from and written back to SmtpHostName.
            textEmailAddress.Text = mInvGroup.SmtpHostName;
            textUsername.Text = mInvGroup.SmtpUsername;
            textPassword.Text = mInvGroup.SmtpPassword;
            textSmtpServer.Text = mInvGroup.SmtpServer;
            // A null port leaves the box empty instead of showing text.
            textPort.Text = mInvGroup.SmtpPort?.ToString();
            checkEnableSsl.Checked = mInvGroup.SmtpSslEnabled ?? false;
        }

        /// <summary>
        /// Store name and address fields are only displayed; this method writes none of them back
        /// to the entity.
        /// </summary>
        private void SaveFields()
        {
            mInvGroup.DepositMinPerc = cConvert.ToDecimalVar(spinMinDepositPerc.EditValue);
            mInvGroup.TaxGroupId = cConvert.ToInt64Var(lookupTaxGroup.EditValue);
            mInvGroup.SpeedMenuId = cConvert.ToInt64Var(lookupSpeedMenu.EditValue);
            mInvGroup.EnableSimpleReturns = checkSimpleReturns.Checked;
            mInvGroup.ShowMasterItemList = chkShowMasterItemList.Checked;
            mInvGroup.DisallowStoreCredit = checkDisallowStoreCredit.Checked;
            mInvGroup.DisallowCashReturn = checkDisallowCashReturn.Checked;
            mInvGroup.DisallowCreditReturn = checkDisallowCreditReturn.Checked;
            mInvGroup.CanHandleWebOrders = checkProcessWebOrders.Checked;

            mInvGroup.TaxAfterDiscount = checkTaxAfterDiscount.Checked;
            mInvGroup.AllowCash = checkAcceptCash.Checked;
            mInvGroup.AllowCredit = checkAcceptCreditCards.Checked;
            mInvGroup.AllowCheck = checkAcceptChecks.Checked;
            mInvGroup.AllowGiftCard = checkAcceptGiftCards.Checked;
            mInvGroup.CanReceiveDefectiveTransfers = checkReceiveDefective.Checked;

            mInvGroup.SmtpHostName = textEmailAddress.Text;
            mInvGroup.SmtpUsername = textUsername.Text;
            mInvGroup.SmtpPassword = textPassword.Text;
            mInvGroup.SmtpServer = textSmtpServer.Text;
            // The port text goes through cConvert.ToInt, so what a blank or non-numeric entry
            // stores depends on that helper.
            mInvGroup.SmtpPort = cConvert.ToInt(textPort.Text);
            mInvGroup.SmtpSslEnabled = checkEnableSsl.Checked;

        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnWkstList_Click(object sender, EventArgs e)
        {
            // Opens the workstation list for this same group, passing the shared persistence
            // manager.
            Setup.Store_Setup.xWkstList.ShowForm(Form1.mPersMgr, mInvGroup);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveFields();
            // Saves a list that holds only this entity. SaveFields must run first, or the edits in
            // the controls are not in the entity when it is saved.
            cPersMgr.SaveAllChanges_General(new List<Model.InvGroup>() {  mInvGroup });
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            BackOfficeV1_4.Settings.Forms.SettingsUploadManager.ShowForm();
        }
    }
}
