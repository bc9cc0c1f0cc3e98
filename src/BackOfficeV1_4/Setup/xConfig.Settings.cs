/*
 * Moves configuration between this form's controls and several stores: company field labels on the
 * current company entity, the debug, inventory, test and email settings objects, the MailChimp
 * manager, Api2Cart credentials loaded through the persistence manager, and promotional items kept
 * in S3. The Save button runs each Save step in turn, then persists the company entity, then
 * applies the SQL batch sizes and closes. The test settings grid edits TestSettings.Default
 * directly, so Close reloads it to drop unsaved changes. loadDone gates the security prompts, and
 * _selectedItem with _promotions tracks the promotions grid.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Http;
using System.Windows.Forms;
using BackOfficeV1_4.Settings;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Web_Order.API2Cart;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Web_Order;
using DevExpress.Utils.Behaviors;
using Model;
using Amazon;
using Amazon.S3;
using DevExpress.XtraGrid;

namespace BackOfficeV1_4.Setup
{
    public partial class xConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only changes the in-memory current company entity. The labels reach the database when
        /// buttonSave_Click passes that entity to cPersMgr.SaveChanges_base afterwards, so calling
        /// this alone persists nothing.
        /// </summary>
        public void SaveFieldLabels()
        {
            cCompany.aCurrentCompany.D2Label = textLabelDesc2.Text;
            cCompany.aCurrentCompany.D3Label = textLabelDesc3.Text;
            cCompany.aCurrentCompany.D4Label = textLabelDesc4.Text;
            cCompany.aCurrentCompany.AttrLabel = textLabelAttr.Text;
            cCompany.aCurrentCompany.Attr2Label = textLabelAttr2.Text;
            cCompany.aCurrentCompany.InvUDF1Label = textLabelInvUdf1.Text;
            cCompany.aCurrentCompany.InvUDF2Label = textLabelInvUdf2.Text;
            cCompany.aCurrentCompany.InvUDF3Label = textLabelInvUdf3.Text;
            cCompany.aCurrentCompany.InvUDF4Label = textLabelInvUdf4.Text;
            cCompany.aCurrentCompany.InvUDF5Label = textLabelInvUdf5.Text;
            cCompany.aCurrentCompany.ItemLoc1Label = textLabelItemLoc1.Text;
            cCompany.aCurrentCompany.ItemLoc2Label = textLabelItemLoc2.Text;
            cCompany.aCurrentCompany.ItemLoc3Label = textLabelItemLoc3.Text;
            cCompany.aCurrentCompany.ItemLoc4Label = textLabelItemLoc4.Text;
            cCompany.aCurrentCompany.ItemLoc5Label = textLabelItemLoc5.Text;
            cCompany.aCurrentCompany.ItemLoc6Label = textLabelItemLoc6.Text;
            cCompany.aCurrentCompany.ReceiptNotes1Label = textLabelNotes1.Text;
            cCompany.aCurrentCompany.ReceiptNotes2Label = textLabelNotes2.Text;
            cCompany.aCurrentCompany.ReceitpNotes3Label = textLabelNotes3.Text;
            cCompany.aCurrentCompany.ReceiptNotes4Label = textLabelNotes4.Text;
            cCompany.aCurrentCompany.ReceiptNotesLongLabel = textLabelNotesLong.Text;
        }

        /// <summary>
        /// Mirrors SaveDebugSettings flag for flag, so a new debug flag must be added to both
        /// methods to round-trip.
        /// </summary>
        public void LoadDebugSettings()
        {
            checkDebugGeneral.Checked = DebugSettings.Default.General;
            checkDebugConnection.Checked = DebugSettings.Default.Connection;
            checkDebugDatabaseVersion.Checked = DebugSettings.Default.DatabaseVersion;
            checkDebugReports.Checked = DebugSettings.Default.Reports;
            checkAsyncListener.Checked = DebugSettings.Default.AsyncListener;
            checkDebugRecordAsyncQty.Checked = DebugSettings.Default.RecordAsyncQty;
            checkDebugJournal.Checked = DebugSettings.Default.Journal;
            checkDebugAsyncQueries.Checked = DebugSettings.Default.AsyncQueries;
            checkDebugPingResult.Checked = DebugSettings.Default.PingResult;
            checkDebugWebOrder.Checked = DebugSettings.Default.WebOrder;
            checkDebugInvImport.Checked = DebugSettings.Default.InvImport;
            checkDebugInvImportFull.Checked = DebugSettings.Default.InvImportFull;
            checkDebugExceptions.Checked = DebugSettings.Default.Exceptions;
            checkDebugSavingDebug.Checked = DebugSettings.Default.SavingDebug;
            checkDebugVerifyDb.Checked = DebugSettings.Default.VerifyDb;
            checkDebugTransfer.Checked = DebugSettings.Default.Transfer;
        }

        /// <summary>
        /// All flags are assigned before a single Save, so they are persisted together.
        /// </summary>
        public void SaveDebugSettings()
        {
            DebugSettings.Default.General = checkDebugGeneral.Checked;
            DebugSettings.Default.Connection = checkDebugConnection.Checked;
            DebugSettings.Default.DatabaseVersion = checkDebugDatabaseVersion.Checked;
            DebugSettings.Default.Reports = checkDebugReports.Checked;
            DebugSettings.Default.AsyncListener = checkAsyncListener.Checked;
            DebugSettings.Default.RecordAsyncQty = checkDebugRecordAsyncQty.Checked;
            DebugSettings.Default.Journal = checkDebugJournal.Checked;
            DebugSettings.Default.AsyncQueries = checkDebugAsyncQueries.Checked;
            DebugSettings.Default.PingResult = checkDebugPingResult.Checked;
            DebugSettings.Default.WebOrder = checkDebugWebOrder.Checked;
            DebugSettings.Default.InvImport = checkDebugInvImport.Checked;
            DebugSettings.Default.InvImportFull = checkDebugInvImportFull.Checked;
            DebugSettings.Default.Exceptions = checkDebugExceptions.Checked;
            DebugSettings.Default.SavingDebug = checkDebugSavingDebug.Checked;
            DebugSettings.Default.VerifyDb = checkDebugVerifyDb.Checked;
            DebugSettings.Default.Transfer = checkDebugTransfer.Checked;

            DebugSettings.Default.Save();
        }

        public void LoadInvSettings()
        {
            // The spin editor holds the page size that SaveInvSettings converts back to an int.
            spinInvPageSize.Value = InvSettings.Default.InvPageSize;
            checkPreventOverReceive.Checked = InvSettings.Default.PreventOverReceive;
        }

        public void SaveInvSettings()
        {
            // The spin editor's Value is converted through cConvert.ToInt before it is stored in
            // the integer setting.
            InvSettings.Default.InvPageSize = BackOfficeV1_4.Helper_Classes.cConvert.ToInt(spinInvPageSize.Value);
            InvSettings.Default.PreventOverReceive = checkPreventOverReceive.Checked;
            InvSettings.Default.Save();
        }

        public void LoadTestSettings()
        {
            // Binds the grid to the live TestSettings.Default instance, so every edit in the grid
            // changes the settings object immediately rather than a copy.
            propGridTestSettings.SelectedObject = TestSettings.Default;
            var attrib = new System.Configuration.UserScopedSettingAttribute();
            System.ComponentModel.AttributeCollection propAttribute = new System.ComponentModel.AttributeCollection(attrib);
            // Restricts the grid to properties carrying the user-scoped settings attribute, so
            // application-scoped test settings are not shown for editing.
            propGridTestSettings.BrowsableAttributes = propAttribute;
        }

        public void SaveTestSettings()
        {
            // Nothing is copied from controls here, because the grid and setTestSettingsAll have
            // already written into TestSettings.Default.
            TestSettings.Default.Save();
        }

        public void LoadEmailSettings()
        {
            textEmailAddress.Text = EmailSettings.Default.SmtpEmailAddress;
            textEmailUsername.Text = EmailSettings.Default.SmtpUsername;
            textEmailPassword.Text = EmailSettings.Default.SmtpPassword;
            textSmtpServer.Text = EmailSettings.Default.SmtpServer;
            // The port is stored as a number and shown as text; SaveEmailSettings parses it back
            // with cConvert.ToInt.
            textSmtpPort.Text = EmailSettings.Default.SmtpPort.ToString();
            // The MailChimp key is read from the manager, not from EmailSettings, and is saved
            // back through the manager as well.
            textMailChimpApiKey.Text = cMailChimp.Manager.apiKey;
            textReceiptEmailSubject.Text = EmailSettings.Default.ReceiptSubject;
            memoReceiptEmailBody.Text = EmailSettings.Default.ReceiptBody;
        }

        public void SaveEmailSettings()
        {
            EmailSettings.Default.SmtpEmailAddress = textEmailAddress.Text;
            EmailSettings.Default.SmtpUsername = textEmailUsername.Text;
            EmailSettings.Default.SmtpPassword = textEmailPassword.Text;
            EmailSettings.Default.SmtpServer = textSmtpServer.Text;
            EmailSettings.Default.SmtpPort = cConvert.ToInt(textSmtpPort.Text);
            EmailSettings.Default.ReceiptSubject = textReceiptEmailSubject.Text;
            EmailSettings.Default.ReceiptBody = memoReceiptEmailBody.Text;
            EmailSettings.Default.Save();
            // The key is assigned, then saved, then Initialize runs, so the manager starts again
            // with the key just entered.
            cMailChimp.Manager.apiKey = textMailChimpApiKey.Text;
            cMailChimp.Manager.SaveSettings();
            cMailChimp.Manager.Initialize();   
        }


        private void Api2Cart_Load()
        {
            // A fresh entity list is bound to the binding source before it is filled. ReplaceRange
            // then loads the rows into the list that is already bound.
            mApiCred = new IdeaBlade.Persistence.EntityList<Api2CartCred>();
            mApiCredBS.DataSource = mApiCred;

            // The query has no criteria, so every Api2CartCred entity the persistence manager
            // returns is loaded.
            var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Api2CartCred));
            mApiCred.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Api2CartCred>(q, IdeaBlade.Persistence.QueryStrategy.Normal));

            // The site type list comes from a2cSiteType.BuildList and is bound separately from the
            // credentials.
            mSiteType = a2cSiteType.BuildList();
            mSiteTypeBS.DataSource = mSiteType;


        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // SaveGeneralFields and SaveFieldLabels must run before SaveChanges_base, because they
            // only modify the company entity that is persisted below.
            SaveGeneralFields();
            SaveFieldLabels();
            SaveEmailSettings();
            SaveDebugSettings();
            SaveInvSettings();
            SaveTestSettings();
            SavePromotionalSettings();

            // Only the current company entity is placed in the save list, so other pending
            // entities are not included in this call.
            var l = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();
            l.Add(cCompany.aCurrentCompany);
            cPersMgr.SaveChanges_base(l, true);

            // The batch sizes are not written to a settings object here. They are pushed straight
            // into cSqlQueue through its setters.
            BackOfficeV1_4.Common.cSqlQueue.batchSize1_set(cConvert.ToInt(spinSqlBatchSize1.Value));
            BackOfficeV1_4.Common.cSqlQueue.batchSize2_set(cConvert.ToInt(spinSqlBatchSize2.Value));

            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Reloading discards edits made through the test settings grid or the Select All/None
            // buttons, since those change TestSettings.Default directly. The other settings are
            // written only on Save, so they need no revert.
            TestSettings.Default.Reload();

            Close();
        }

        private void scTechnician_Click(object sender, EventArgs e)
        {
            // Requires a system admin and a finished load, and the page appears only when the
            // daily security code prompt returns true.
            if (cEmployee.isSysAdmin && loadDone == true)
            {
                if (BackOfficeV1_4.Prompts.xDailySecurityCodePrompt.ShowForm())
                {
                    tabTestSettings2.PageVisible = true;
                }
            }
        }

        private void chkDebugMode_CheckedChanged(object sender, EventArgs e)
        {
            // The loadDone check keeps the prompt from appearing when the check box is set
            // programmatically before loading ends. CompanySettings.Default.isDebugMode changes
            // only when the prompt succeeds, and it is not saved here.
            if (cEmployee.isSysAdmin && loadDone == true)
            {
                if (BackOfficeV1_4.Prompts.xDailySecurityCodePrompt.ShowForm())
                {
                    CompanySettings.Default.isDebugMode = chkDebugMode.Checked;
                }
            }
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            setTestSettingsAll(true);
        }

        private void buttonSelectNone_Click(object sender, EventArgs e)
        {
            setTestSettingsAll(false);
        }

        /// <summary>
        /// Sets every writable boolean test setting to the given value and leaves properties of
        /// other types untouched.
        /// </summary>
        private void setTestSettingsAll(bool value)
        {
            try
            {
                // Any exception ends the loop silently, so properties assigned before the failure
                // keep the new value.
                foreach (System.Configuration.SettingsProperty p in TestSettings.Default.Properties)
                {
                    if (p.PropertyType == typeof(bool) && !p.IsReadOnly) TestSettings.Default[p.Name] = value;
                }
            }
            catch
            { }
        }

        private void checkUseLocalDB_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Clicking the already selected promotion again clears the selection and disables
            // Remove. Clicking any other row selects it.
            var item = (BackOfficeV1_4.AWS.S3.PromotionalItem)gridView1.GetRow(e.RowHandle);
            if (_selectedItem != null && _selectedItem.PromotionId == item.PromotionId)
            {
                _selectedItem = null;
                btnRemovePromotion.Enabled = false;
                return;
            }
            _selectedItem = item;
            btnRemovePromotion.Enabled = true;
        }

        private void btnRemovePromotion_Click(object sender, EventArgs e)
        {
            if (_selectedItem != null)
            {
                // Yes deletes the promotion from S3 and from the local list. No only clears the
                // selection.
                var dr = XtraMessageBox.Show("Deleting is not reversable, to use promotion at a later date, select 'No' and then uncheck 'Is Active' on the promotional item row.", "Are you sure?", MessageBoxButtons.YesNo);
                switch (dr)
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        // The choice of credentials depends on UseCustomerSettings, but both
                        // branches delete from the same S3BucketName.
                        if (BackOfficeV1_4.Settings.AWS.S3.AWSS3.Default.UseCustomerSettings)
                        {
                            var s3Client = BackOfficeV1_4.AWS.S3.AWSS3.NewClient(BackOfficeV1_4.Settings.AWS.S3.AWSS3.Default.Customer_AccessKey, BackOfficeV1_4.Settings.AWS.S3.AWSS3.Default.Customer_SecretAccessKey);
                            BackOfficeV1_4.AWS.S3.AWSS3.deleteItem(_selectedItem.PromotionId, s3Client, BackOfficeV1_4.Settings.AWS.S3.AWSS3.Default.S3BucketName);
                        }
                        else
                        {
                            var s3Client = BackOfficeV1_4.AWS.S3.AWSS3.NewClient(BackOfficeV1_4.Settings.AWS.S3.AWSS3.Default.AccessKey, BackOfficeV1_4.Settings.AWS.S3.AWSS3.Default.SecretAccessKey);
                            BackOfficeV1_4.AWS.S3.AWSS3.deleteItem(_selectedItem.PromotionId, s3Client, BackOfficeV1_4.Settings.AWS.S3.AWSS3.Default.S3BucketName);
                        }
                        // The item is removed locally and the remaining list is saved only after
                        // the S3 delete call returns.
                        _promotions.Remove(_selectedItem);
                        // Reassigning the DataSource makes the binding source pick up the changed
                        // list.
                        bsPromotions.DataSource = _promotions;
                        SavePromotionalSettings();
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        _selectedItem = null;
                        btnRemovePromotion.Enabled = false;
                        break;
                }
            }
        }

        private void btnAddPromotion_Click(object sender, EventArgs e)
        {
            // A null result adds nothing. Otherwise the item is appended, rebound and saved
            // immediately, without waiting for the Save button.
            var newItem = BackOfficeV1_4.AWS.Forms.CreatePromotionalItem.ShowForm();
            if (newItem != null)
            {
                _promotions.Add(newItem);
                bsPromotions.DataSource = _promotions;
                SavePromotionalSettings();
            }
        }

        private void buttonA2cGetShippingMethods_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
