/*
 * Edits company-wide setup in one modal dialog, which ShowForm refuses to open while the company
 * is offline. Load reads the company record by code and the current store, then fills the editors
 * through LoadCompany, LoadStore, LoadSettings, LoadArFinance and LoadEMarketing. SaveAll reverses
 * this: it checks the cost code and copies the editors into both records. It saves the records in
 * one call, and only if that succeeds does it write the application settings, the AR finance
 * values and the e-mail marketing keys, so a failed save leaves the settings as they were.
 * CompanyChecks and SettingChecks are read by both load and save, so one pair added there covers
 * both directions.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.ArFinance;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2
{
    /// <summary>
    /// The company setup: the company record's options, field labels and document trailers, the
    /// current store's mail server, and the program's settings (document printing, system, test,
    /// beta and debug switches, e-mail texts and the e-mail marketing link). Load fills the editors;
    /// Save writes them back, the records through the persistence manager.
    /// </summary>
    public partial class xCompanySetup
    {
        /// <summary>
        /// The caller's persistence manager; the dialog queries and saves through it.
        /// </summary>
        private readonly PersistenceManager mPersMgr;
        /// <summary>
        /// Null when no company record was found, which keeps saving disabled.
        /// </summary>
        private CompanyInfo mCompany;
        /// <summary>
        /// Null when there is no current store, which disables the mail server groups and skips the
        /// store in SaveAll.
        /// </summary>
        private InvGroup mStore;

        public xCompanySetup(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            InitializeComponent();
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            // While the company is offline the dialog is not opened at all.
            if (cCompany.IsOffline_Notify(pPersMgr)) return;
            // The using block disposes the form once the modal dialog closes.
            using (xCompanySetup frm = new xCompanySetup(pPersMgr))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>The logo file the program shows as the company's, in the data folder.</summary>
        private static string CompanyLogoPath
        {
            // One fixed file name, so loading a new logo replaces the old one.
            get { return Path.Combine(cFolder.DataFolder, "CompanyLogo.png"); }
        }

        #region Load

        private void xCompanySetup_Load(object sender, EventArgs e)
        {
            // The technician's tabs stay hidden until Ctrl+Shift+T (barTechnician).
            tabTesting.PageVisible = false;
            tabBeta.PageVisible = false;
            tabDebug.PageVisible = false;

            mCompany = GetCompany();
            mStore = cCompany.CurrentStore(mPersMgr);
            // A null entity is treated as no store, so the later code checks only for null.
            if (mStore != null && mStore.IsNullEntity) mStore = null;
            this.Text = CompanySettings.Default.ProgramName + " - Company Setup. Company: "
                + (mCompany != null ? ((CompanyInfoDataRow)mCompany).CompanyName : cCompany.CompanyName);

            LoadCompany();
            LoadStore();
            LoadSettings();
            LoadArFinance();
            LoadEMarketing();
            // Called directly so the credit-return box's enabled state matches the loaded
            // store-credit value; it must come after LoadCompany.
            mAllowStoreCreditCheckEdit_CheckedChanged(mAllowStoreCreditCheckEdit, EventArgs.Empty);
        }

        private CompanyInfo GetCompany()
        {
            RdbQuery query = new RdbQuery(typeof(CompanyInfo));
            query.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            CompanyInfo company = mPersMgr.GetEntity<CompanyInfo>(query, cCompany.StrategyVar(mPersMgr));
            // A null entity is returned as null, which the load and save paths treat as no
            // company.
            return company == null || company.IsNullEntity ? null : company;
        }

        private void LoadCompany()
        {
            bool found = mCompany != null;
            // Saving is possible only with a company record; mSaveButton_Click checks this again.
            mSaveButton.Enabled = found;
            if (!found) return;
            CompanyInfoDataRow row = mCompany;

            mCompanyNameTextEdit.Text = row.CompanyName;
            foreach (var option in CompanyChecks())
                option.Check.Checked = (bool)typeof(CompanyInfoDataRow).GetProperty(option.Column).GetValue(row);
            // An empty value shows as Sunday.
            mStartDayOfWeek_CB.Text = String.IsNullOrEmpty(row.StartDayOfWeek) ? DayOfWeek.Sunday.ToString() : row.StartDayOfWeek;
            // An empty value shows as "--Off".
            mCommissionType_CE.Text = String.IsNullOrEmpty(row.CommissionType) ? "--Off" : row.CommissionType;

            mD2LabelTextEdit.Text = row.D2Label;
            mD3LabelTextEdit.Text = row.D3Label;
            mD4LabelTextEdit.Text = row.D4Label;
            mAttrLabel_TE.Text = row.AttrLabel;
            mAttr2LabelTextEdit.Text = row.Attr2Label;
            mUDF1_TE.Text = row.InvUDF1Label;
            mUDF2_TE.Text = row.InvUDF2Label;
            mUDF3_TE.Text = row.InvUDF3Label;
            mUDF4_TE.Text = row.InvUDF4Label;
            mUDF5_TE.Text = row.InvUDF5Label;
            textItemLoc1Label.Text = row.ItemLoc1Label;
            textItemLoc2Label.Text = row.ItemLoc2Label;
            textItemLoc3Label.Text = row.ItemLoc3Label;
            textItemLoc4Label.Text = row.ItemLoc4Label;
            textItemLoc5Label.Text = row.ItemLoc5Label;
            textItemLoc6Label.Text = row.ItemLoc6Label;

            mRecNotes1Label_TE.Text = row.ReceiptNotes1Label;
            mRecNotes2Label_TE.Text = row.ReceiptNotes2Label;
            mRecNotes3Label_TE.Text = row.ReceitpNotes3Label;
            mRecNotes4Label_TE.Text = row.ReceiptNotes4Label;
            mRecNotesLongLabel_TE.Text = row.ReceiptNotesLongLabel;

            textCustUdf1.Text = row.CustUDF1Label;
            textCustUdf2.Text = row.CustUDF2Label;
            textCustUdf3.Text = row.CustUDF3Label;
            textCustUdf4.Text = row.CustUDF4Label;
            textCustUdf5.Text = row.CustUDF5Label;
            textCustUdf6.Text = row.CustUDF6Label;
            textCustUdf7.Text = row.CustUDF7Label;
            textCustUdf8.Text = row.CustUDF8Label;
            textCustTrackDate1.Text = row.CustTrackDate1Label;
            textCustTrackDate2.Text = row.CustTrackDate2Label;
            textCustTrackDate3.Text = row.CustTrackDate3Label;
            textCustTrackDate4.Text = row.CustTrackDate4Label;
            textCustTrackDate5.Text = row.CustTrackDate5Label;

            textVendUdf1Label.Text = row.VendUDF1Label;
            textVendUdf2Label.Text = row.VendUDF2Label;
            textVendUdf3Label.Text = row.VendUDF3Label;
            textVendUdf4Label.Text = row.VendUDF4Label;
            textVendUdf5Label.Text = row.VendUDF5Label;
            textVendUdf6Label.Text = row.VendUDF6Label;
            textVendUdf7Label.Text = row.VendUDF7Label;
            textVendUdf8Label.Text = row.VendUDF8Label;

            mItemDescriptor1_TE.Text = row.ItemDescriptor1Label;
            mItemDescriptor2_TE.Text = row.ItemDescriptor2Label;
            mItemDescriptor3_TE.Text = row.ItemDescriptor3Label;
            mItemDescriptor4_TE.Text = row.ItemDescriptor4Label;
            mItemDescriptor5_TE.Text = row.ItemDescriptor5Label;

            mMotto_ME.Text = row.Motto;
            memoSalesOrderTrailer.Text = row.SalesOrderTrailer;
            mServiceDisclaimer_ME.Text = row.ServiceDisclaimer;
            mEstimateDisclaimer_ME.Text = row.EstimateDisclaimer;
            mPoRemark_ME.Text = row.PoRemark;
            memoArStatement.Text = row.ArStatementTrailer;
            // A null length shows as 0, and SaveCompany then writes 0 back.
            spinEstimateValidLength.Value = row.EstimateValidLength ?? 0;
            memoServiceStatuses.Text = row.ServiceStatuses;
            textPoEmailSubject.Text = row.PoEmailSubject;
            memoPoEmailBody.Text = row.PoEmailBody;
        }

        private void LoadStore()
        {
            // The mail server editors are usable only when there is a store.
            groupControl5.Enabled = mStore != null;
            groupControl6.Enabled = mStore != null;
            if (mStore == null) return;
            InvGroupDataRow row = mStore;
            // An empty SmtpServer shows SmtpHostName instead; SaveStore writes the shown value
            // back to SmtpServer only.
            mServer_TE.Text = String.IsNullOrEmpty(row.SmtpServer) ? row.SmtpHostName : row.SmtpServer;
            // A null port shows as blank, and SaveStore turns a blank port back into null.
            mPort_TE.Text = row.SmtpPort.HasValue ? row.SmtpPort.Value.ToString() : "";
            mUsername_TE.Text = row.SmtpUsername;
            mPassword_TE.Text = row.SmtpPassword;
            // The e-mail shown is the user name when that contains "@", otherwise EmailSettings'
            // SupportAddress.
            mEmail_TE.Text = String.IsNullOrEmpty(row.SmtpUsername) || !row.SmtpUsername.Contains("@") ? EmailSettings.Default.SupportAddress : row.SmtpUsername;
        }

        private void LoadSettings()
        {
            // Doc printing
            comboArStatementLayout.Properties.Items.Clear();
            // The layout list is filled before its text is set.
            comboArStatementLayout.Properties.Items.AddRange(cArStatement.Layout_getList().ToArray());
            comboArStatementLayout.Text = cArStatement.Layout_get();
            // A null key is treated as empty, which leaves all ten boxes blank.
            string costKey = CompanySettings.Default.CostCodeKey ?? "";
            TextEdit[] costCodes = CostCodeEdits();
            // One character of the key per box: the key "abc" fills boxes 0 to 2 and leaves 3 to 9
            // empty.
            for (int i = 0; i < costCodes.Length; i++) costCodes[i].Text = i < costKey.Length ? costKey.Substring(i, 1) : "";
            LabelPrinterCBE.Properties.Items.Clear();
            try
            {
                // Enumerating printers can throw; the failure is logged, the list keeps what was
                // added, and the saved printer name is still shown below.
                foreach (string printer in PrinterSettings.InstalledPrinters) LabelPrinterCBE.Properties.Items.Add(printer);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xCompanySetup.LoadSettings printers");
            }
            LabelPrinterCBE.Text = CompanySettings.Default.Label_DefaultPrinter;
            LabelSizeCBE.Text = CompanySettings.Default.Label_DefaultLayout;
            foreach (var option in SettingChecks())
                option.Check.Checked = (bool)option.Settings[option.Name];
            // The box shows whether the logo file is present, not a stored setting.
            checkCompanyLogoUse.Checked = File.Exists(CompanyLogoPath);

            // System settings
            textImagesFolder.Text = CompanySettings.Default.InventoryImageFolder;
            textLayoutFolder.Text = cCompany.LayoutFolderPath("");
            // The layout folder is shown only; it cannot be edited here.
            textLayoutFolder.Properties.ReadOnly = true;
            // A stored value below the editor's minimum is shown as that minimum.
            spinHistoryCutoff.Value = Math.Max(spinHistoryCutoff.Properties.MinValue, CompanySettings.Default.HistoryCutoffDays);

            // Testing
            spinBiPageSizeSales.Value = CompanySettings.Default.BiPageSize_Sales;
            spinAsyncUsePagedQueryPageSize.Value = TestSettings.Default.AsyncUsePagedQueriesPageSize;

            // Beta
            spinStartInventorySku.Value = CompanySettings.Default.StartInventorySku;
            // Any format other than 1 shows as the first entry.
            comboTimeClockFormat.SelectedIndex = CompanySettings.Default.TimeClockReportFormat == 1 ? 1 : 0;

            // Email
            textEmailArSubject.Text = EmailSettings.Default.ArStatementSubject;
            memoEmailArBody.Text = EmailSettings.Default.ArStatementBody;
            mDomainKey_TE.Text = CompanySettings.Default.ValidationKey;
        }

        /// <summary>The AR finance charges are kept on the company record by cArFinance; they show while AR finance is switched on.</summary>
        private void LoadArFinance()
        {
            // Whether the group shows follows the stored setting as it was when the dialog opened.
            groupArFinanceCharges.Visible = TestSettings.Default.EnableArFinance;
            textArFinancePeriod.Properties.Items.Clear();
            textArFinancePeriod.Properties.Items.AddRange(cArFinance.FinancePeriod_list().ToArray());
            comboGracePeriodType.Properties.Items.Clear();
            comboGracePeriodType.Properties.Items.AddRange(cArFinance.GracePeriodType_list().ToArray());
            // The choice lists are always filled, but the values only while the group shows.
            if (!groupArFinanceCharges.Visible) return;
            spinArFinanceRate.Value = cArFinance.FinanceRate_get();
            textArFinancePeriod.Text = cArFinance.FinancePeriod_get();
            spinArGracePeriod.Value = cArFinance.GracePeriod_get();
            comboGracePeriodType.Text = cArFinance.GracePeriodType_get_s();
            spinArMinPaymentPerc.Value = cArFinance.ArMinPaymentPerc_get();
        }

        private void LoadEMarketing()
        {
            textEMarkCCApiKey.Text = ConstantContact.cConstantContact.apiKey;
            textEMarkCCUrl.Text = ConstantContact.cConstantContact.url;
            txtMailChimpAPI.Text = cMailChimp.Manager.apiKey;
            // A processor that is not in the list selects the first entry.
            int index = Array.IndexOf(cEmailMarketing.Processors, cEmailMarketing.Processor);
            comboEMarkProcessor.SelectedIndex = index < 0 ? 0 : index;
            // Called directly so the matching page shows even when setting SelectedIndex raises no
            // change event.
            comboEMarkProcessor_SelectedIndexChanged(comboEMarkProcessor, EventArgs.Empty);
        }

        /// <summary>
        /// The company record's yes/no options: each check box with the column it shows. LoadCompany fills
        /// the boxes from the record and SaveCompany writes them back, in this order (store credit before
        /// the credit returns that it governs).
        /// </summary>
        private (CheckEdit Check, string Column)[] CompanyChecks()
        {
            // A new array on each call; LoadCompany and SaveCompany each walk it once.
            return new (CheckEdit, string)[]
            {
                (mShowAttr2CheckEdit, nameof(CompanyInfoDataRow.ShowAttr2)),
                (mAllowStoreCreditCheckEdit, nameof(CompanyInfoDataRow.AllowStoreCredit)),
                (mAllowCreditReturnCheckEdit, nameof(CompanyInfoDataRow.AllowCreditReturn)),
                (mAllowCashReturnCheckEdit, nameof(CompanyInfoDataRow.AllowCashReturn)),
                (mReturnRequiresCustomer_CE, nameof(CompanyInfoDataRow.ReturnRequiresCustomer)),
                (mSaleRequiresCustomer_CE, nameof(CompanyInfoDataRow.SaleRequiresCustomer)),
                (checkCustPhoneReq, nameof(CompanyInfoDataRow.CustPhoneReq)),
                (checkCustEmailReq, nameof(CompanyInfoDataRow.CustEmailReq)),
                (mEmpRestrictStoreCheckEdit, nameof(CompanyInfoDataRow.EmpRestrictStore)),
                (checkEnableWebDashboard, nameof(CompanyInfoDataRow.EnableWebDashboard)),
                (checkCompanyOnReceipt, nameof(CompanyInfoDataRow.PrintCompanyOnReceipt)),
                (checkBarcodeOnReceipt, nameof(CompanyInfoDataRow.PrintBarcodeOnReceipt))
            };
        }

        /// <summary>
        /// The program's yes/no settings on the setup's tabs: each check box with the settings group and
        /// the setting it shows. LoadSettings fills the boxes and SaveSettings writes them back.
        /// </summary>
        private (CheckEdit Check, System.Configuration.ApplicationSettingsBase Settings, string Name)[] SettingChecks()
        {
            // The same pairing for application settings, grouped by the tab each box sits on.
            return new (CheckEdit, System.Configuration.ApplicationSettingsBase, string)[]
            {
                // Doc printing
                (checkPrintStorePrice, OptionalSettings.Default, nameof(OptionalSettings.ShowStorePriceOnPo)),
                // System settings
                (checkUseInventoryImages, CompanySettings.Default, nameof(CompanySettings.useInventoryImages)),
                (checkTestHistoryCutoff, TestSettings.Default, nameof(TestSettings.HistoryCutoff)),
                (checkReceiveMiscDiscCheck, TestSettings.Default, nameof(TestSettings.ReceiveMiscDiscCheck)),
                (checkReceiveMiscForceRefetch, TestSettings.Default, nameof(TestSettings.ReceiveMiscForceRefetch)),
                (checkTestAltInvFilter, TestSettings.Default, nameof(TestSettings.AltInvFilter)),
                // Testing
                (checkBiAltLoad, TestSettings.Default, nameof(TestSettings.BiAltLoad)),
                (checkEnableArFinance, TestSettings.Default, nameof(TestSettings.EnableArFinance)),
                (checkProductSalesBiAlt, TestSettings.Default, nameof(TestSettings.ProductSalesBiAlt)),
                (checkSqlEntityUpdate, TestSettings.Default, nameof(TestSettings.UseSqlEntityUpdate)),
                (checkEnableQbDirectImport, TestSettings.Default, nameof(TestSettings.EnableQbDirectImport)),
                (checkQtyAsyncUsePagedQuery, TestSettings.Default, nameof(TestSettings.AsyncUsePagedQueries)),
                (checkStoreSalesMetricAlt, TestSettings.Default, nameof(TestSettings.StoreSalesMetricAlt)),
                (checkBiLoadFromDatabase, TestSettings.Default, nameof(TestSettings.BiLoadFromDatabase)),
                (checkTransferSaveRelevantOnly, TestSettings.Default, nameof(TestSettings.TransferSaveRelevantOnly)),
                (checkSubTransferAlt, TestSettings.Default, nameof(TestSettings.SubTransferAlt)),
                (checkTransferQtyImmediateSave, TestSettings.Default, nameof(TestSettings.TransferQtyImmediateSave)),
                (checkReprintEpsSignature, CompanySettings.Default, nameof(CompanySettings.ReprintEpsSignature)),
                (checkTransferReceiveForOtherStores, CompanySettings.Default, nameof(CompanySettings.TransferReceiveForOtherStores)),
                (chkSalesBiMonthlyLoad, TestSettings.Default, nameof(TestSettings.SalesBiMonthlyQuery)),
                // Beta
                (chkSplitInventoryExport, CompanySettings.Default, nameof(CompanySettings.SplitInventoryExport)),
                (chkDisableAsyncs, TestSettings.Default, nameof(TestSettings.DisableAsyncs)),
                (checkArStatementPrintAlt, TestSettings.Default, nameof(TestSettings.ArStatementPrintAlt)),
                (checkTransferVerifyQtyShip, CompanySettings.Default, nameof(CompanySettings.TransferVerifyQtyShip)),
                (checkBiV2DaySplit, TestSettings.Default, nameof(TestSettings.BiV2DaySplit)),
                (checkReceiveDefectTransfers, CompanySettings.Default, nameof(CompanySettings.canReceiveTransferDefective)),
                (checkUseServiceIntake, TestSettings.Default, nameof(TestSettings.useServiceIntake)),
                // Debug
                (checkDebugGeneral, DebugSettings.Default, nameof(DebugSettings.General)),
                (checkDebugAsync, DebugSettings.Default, nameof(DebugSettings.Async)),
                (checkRecordAsyncQty, DebugSettings.Default, nameof(DebugSettings.RecordAsyncQty)),
                (checkDebugConnection, DebugSettings.Default, nameof(DebugSettings.Connection)),
                (checkDebugDbVersion, DebugSettings.Default, nameof(DebugSettings.DatabaseVersion)),
                (checkDebugInitialLoad, DebugSettings.Default, nameof(DebugSettings.InitialLoad)),
                (checkDebugProgramUpdate, DebugSettings.Default, nameof(DebugSettings.ProgramUpdate)),
                (checkDebugDashboard, DebugSettings.Default, nameof(DebugSettings.Dashboard)),
                (checkDebugEditItem, DebugSettings.Default, nameof(DebugSettings.EditItem)),
                (checkDebugInvPMargin, DebugSettings.Default, nameof(DebugSettings.InvPMargin)),
                (checkDebugRemoveEntity, DebugSettings.Default, nameof(DebugSettings.RemoveEntity)),
                (checkDebugReports, DebugSettings.Default, nameof(DebugSettings.Reports))
            };
        }

        private TextEdit[] CostCodeEdits()
        {
            // The box's position in the array is the digit it codes.
            return new TextEdit[] { textCostCode0, textCostCode1, textCostCode2, textCostCode3, textCostCode4,
                textCostCode5, textCostCode6, textCostCode7, textCostCode8, textCostCode9 };
        }

        #endregion

        #region Save

        /// <summary>
        /// Writes the editors back: the company and store records through the persistence manager,
        /// then the settings. False, after telling the user, when the records could not be saved.
        /// </summary>
        private bool SaveAll()
        {
            string costKey = "";
            // The boxes are trimmed and joined in digit order to form the key.
            foreach (TextEdit edit in CostCodeEdits()) costKey += (edit.Text ?? "").Trim();
            // Only an empty key or exactly ten characters passes: nine filled boxes give 9 and are
            // refused.
            if (costKey.Length != 0 && costKey.Length != 10)
            {
                XtraMessageBox.Show("Enter a letter for each of the ten cost code digits, or leave them all empty.");
                return false;
            }

            // Both records take the editors' values before the single save below.
            SaveCompany();
            SaveStore();
            try
            {
                // Company and store go in one SaveChanges call; without a store only the company
                // is saved.
                if (mStore != null) mPersMgr.SaveChanges(new Entity[] { mCompany, mStore });
                else mPersMgr.SaveChanges(new Entity[] { mCompany });
            }
            catch (Exception ex)
            {
                // On failure the settings below are not written and the dialog stays open.
                cDebug.log_ExMessage(ex, "xCompanySetup.SaveAll");
                XtraMessageBox.Show("The company setup could not be saved: " + ex.Message);
                return false;
            }

            // Set before SaveSettings, whose CompanySettings.Default.Save stores it.
            CompanySettings.Default.CostCodeKey = costKey;
            SaveSettings();
            // The AR finance values are written only while their group shows, so hidden editors do
            // not overwrite them.
            if (groupArFinanceCharges.Visible)
                cArFinance.SetAll(textArFinancePeriod.Text, spinArFinanceRate.Value, (int)spinArGracePeriod.Value, comboGracePeriodType.Text, spinArMinPaymentPerc.Value);
            SaveEMarketing();
            return true;
        }

        private void SaveCompany()
        {
            // mCompany is not null here, because mSaveButton_Click returns early without it.
            CompanyInfoDataRow row = mCompany;
            foreach (var option in CompanyChecks())
                typeof(CompanyInfoDataRow).GetProperty(option.Column).SetValue(row, option.Check.Checked);
            row.StartDayOfWeek = mStartDayOfWeek_CB.Text;
            row.CommissionType = mCommissionType_CE.Text;

            row.D2Label = mD2LabelTextEdit.Text;
            row.D3Label = mD3LabelTextEdit.Text;
            row.D4Label = mD4LabelTextEdit.Text;
            row.AttrLabel = mAttrLabel_TE.Text;
            row.Attr2Label = mAttr2LabelTextEdit.Text;
            row.InvUDF1Label = mUDF1_TE.Text;
            row.InvUDF2Label = mUDF2_TE.Text;
            row.InvUDF3Label = mUDF3_TE.Text;
            row.InvUDF4Label = mUDF4_TE.Text;
            row.InvUDF5Label = mUDF5_TE.Text;
            row.ItemLoc1Label = textItemLoc1Label.Text;
            row.ItemLoc2Label = textItemLoc2Label.Text;
            row.ItemLoc3Label = textItemLoc3Label.Text;
            row.ItemLoc4Label = textItemLoc4Label.Text;
            row.ItemLoc5Label = textItemLoc5Label.Text;
            row.ItemLoc6Label = textItemLoc6Label.Text;

            row.ReceiptNotes1Label = mRecNotes1Label_TE.Text;
            row.ReceiptNotes2Label = mRecNotes2Label_TE.Text;
            row.ReceitpNotes3Label = mRecNotes3Label_TE.Text;
            row.ReceiptNotes4Label = mRecNotes4Label_TE.Text;
            row.ReceiptNotesLongLabel = mRecNotesLongLabel_TE.Text;

            row.CustUDF1Label = textCustUdf1.Text;
            row.CustUDF2Label = textCustUdf2.Text;
            row.CustUDF3Label = textCustUdf3.Text;
            row.CustUDF4Label = textCustUdf4.Text;
            row.CustUDF5Label = textCustUdf5.Text;
            row.CustUDF6Label = textCustUdf6.Text;
            row.CustUDF7Label = textCustUdf7.Text;
            row.CustUDF8Label = textCustUdf8.Text;
            row.CustTrackDate1Label = textCustTrackDate1.Text;
            row.CustTrackDate2Label = textCustTrackDate2.Text;
            row.CustTrackDate3Label = textCustTrackDate3.Text;
            row.CustTrackDate4Label = textCustTrackDate4.Text;
            row.CustTrackDate5Label = textCustTrackDate5.Text;

            row.VendUDF1Label = textVendUdf1Label.Text;
            row.VendUDF2Label = textVendUdf2Label.Text;
            row.VendUDF3Label = textVendUdf3Label.Text;
            row.VendUDF4Label = textVendUdf4Label.Text;
            row.VendUDF5Label = textVendUdf5Label.Text;
            row.VendUDF6Label = textVendUdf6Label.Text;
            row.VendUDF7Label = textVendUdf7Label.Text;
            row.VendUDF8Label = textVendUdf8Label.Text;

            row.ItemDescriptor1Label = mItemDescriptor1_TE.Text;
            row.ItemDescriptor2Label = mItemDescriptor2_TE.Text;
            row.ItemDescriptor3Label = mItemDescriptor3_TE.Text;
            row.ItemDescriptor4Label = mItemDescriptor4_TE.Text;
            row.ItemDescriptor5Label = mItemDescriptor5_TE.Text;

            row.Motto = mMotto_ME.Text;
            row.SalesOrderTrailer = memoSalesOrderTrailer.Text;
            row.ServiceDisclaimer = mServiceDisclaimer_ME.Text;
            row.EstimateDisclaimer = mEstimateDisclaimer_ME.Text;
            row.PoRemark = mPoRemark_ME.Text;
            row.ArStatementTrailer = memoArStatement.Text;
            row.EstimateValidLength = (int)spinEstimateValidLength.Value;
            row.ServiceStatuses = memoServiceStatuses.Text;
            row.PoEmailSubject = textPoEmailSubject.Text;
            row.PoEmailBody = memoPoEmailBody.Text;
        }

        private void SaveStore()
        {
            // Without a store no mail server values are written.
            if (mStore == null) return;
            InvGroupDataRow row = mStore;
            row.SmtpServer = mServer_TE.Text;
            int port;
            // A blank or non-numeric port, such as "25a", is saved as null.
            row.SmtpPort = int.TryParse(mPort_TE.Text, out port) ? port : (int?)null;
            row.SmtpUsername = mUsername_TE.Text;
            row.SmtpPassword = mPassword_TE.Text;
        }

        private void SaveSettings()
        {
            cArStatement.Layout_set(comboArStatementLayout.Text);
            CompanySettings.Default.Label_DefaultPrinter = LabelPrinterCBE.Text;
            CompanySettings.Default.Label_DefaultLayout = LabelSizeCBE.Text;
            foreach (var option in SettingChecks())
                option.Settings[option.Name] = option.Check.Checked;

            CompanySettings.Default.InventoryImageFolder = textImagesFolder.Text;
            // The main window brings its cache to the new history once the screen closes.
            if (CompanySettings.Default.HistoryCutoffDays != (int)spinHistoryCutoff.Value) xMainForm.historyCutoffUpdated = true;
            CompanySettings.Default.HistoryCutoffDays = (int)spinHistoryCutoff.Value;
            CompanySettings.Default.BiPageSize_Sales = (int)spinBiPageSizeSales.Value;
            TestSettings.Default.AsyncUsePagedQueriesPageSize = (int)spinAsyncUsePagedQueryPageSize.Value;
            // The spin value is stored as a long.
            CompanySettings.Default.StartInventorySku = (long)spinStartInventorySku.Value;
            // The format is stored as 1 only for the second entry, otherwise 0.
            CompanySettings.Default.TimeClockReportFormat = comboTimeClockFormat.SelectedIndex == 1 ? 1 : 0;

            EmailSettings.Default.ArStatementSubject = textEmailArSubject.Text;
            EmailSettings.Default.ArStatementBody = memoEmailArBody.Text;

            // Each settings group is saved once, after all its values are set.
            CompanySettings.Default.Save();
            TestSettings.Default.Save();
            DebugSettings.Default.Save();
            EmailSettings.Default.Save();
            OptionalSettings.Default.Save();
        }

        private void SaveEMarketing()
        {
            int index = comboEMarkProcessor.SelectedIndex;
            // An index out of range, including -1, saves ProcessorNone.
            cEmailMarketing.Processor = index >= 0 && index < cEmailMarketing.Processors.Length ? cEmailMarketing.Processors[index] : cEmailMarketing.ProcessorNone;
            // Only a changed key clears cMailChimp.Manager.mailChimp; an unchanged key keeps it.
            if (cMailChimp.Manager.apiKey != txtMailChimpAPI.Text)
            {
                cMailChimp.Manager.apiKey = txtMailChimpAPI.Text;
                cMailChimp.Manager.mailChimp = null;
            }
            cMailChimp.Manager.SaveSettings();
            ConstantContact.cConstantContact.SaveSettings(textEMarkCCApiKey.Text, textEMarkCCUrl.Text);
            cEmailMarketing.SaveSettings();
        }

        #endregion

        #region Handlers

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // Without a company record the button does nothing.
            if (mCompany == null) return;
            // When the save fails the dialog stays open with the user's edits.
            if (!SaveAll()) return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>Credit returns go to store credit, so they can be allowed only while store credit is.</summary>
        private void mAllowStoreCreditCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Credit returns can be allowed only while store credit is.
            mAllowCreditReturnCheckEdit.Enabled = mAllowStoreCreditCheckEdit.Checked;
            // Turning store credit off also clears credit returns, so the pair cannot be saved in
            // a mismatched state.
            if (!mAllowStoreCreditCheckEdit.Checked) mAllowCreditReturnCheckEdit.Checked = false;
        }

        /// <summary>Shows the settings page of the chosen e-mail marketing service.</summary>
        private void comboEMarkProcessor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 and 2 select the two services' pages; any other index, including -1, selects
            // the empty page.
            switch (comboEMarkProcessor.SelectedIndex)
            {
                case 1:
                    tabControlEMarketing.SelectedTabPage = tabEMarkConstantContact;
                    break;
                case 2:
                    tabControlEMarketing.SelectedTabPage = tabEMarkMailChimp;
                    break;
                default:
                    tabControlEMarketing.SelectedTabPage = tabEMarkNone;
                    break;
            }
        }

        private void labelControl86_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            try
            {
                // Opens the link through the shell; a failure is only logged.
                System.Diagnostics.Process.Start(e.Link);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xCompanySetup.labelControl86_HyperlinkClick");
            }
        }

        /// <summary>Ctrl+Shift+T shows or hides the technician's tabs, for system administrators.</summary>
        private void barTechnician_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // For anyone who is not a system administrator, the key does nothing.
            if (!cEmployee.IsSysAdmin) return;
            // The testing tab's state decides the toggle, and all three tabs are set together.
            bool show = !tabTesting.PageVisible;
            tabTesting.PageVisible = show;
            tabBeta.PageVisible = show;
            tabDebug.PageVisible = show;
        }

        /// <summary>Copies the chosen picture into the data folder as the program's company logo.</summary>
        private void buttonCompanyLogoLoad_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    // Makes sure the data folder exists before the logo is written there.
                    Directory.CreateDirectory(cFolder.DataFolder);
                    // The using block releases the source image once it has been converted.
                    using (Image logo = Image.FromFile(dialog.FileName))
                    {
                        // Always written as PNG: a chosen .jpg is converted and stored as
                        // CompanyLogo.png.
                        logo.Save(CompanyLogoPath, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    // Ticked only after the file has been written.
                    checkCompanyLogoUse.Checked = true;
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "xCompanySetup.buttonCompanyLogoLoad_Click");
                    XtraMessageBox.Show("The logo could not be loaded: " + ex.Message);
                }
            }
        }

        private void buttonImagesSelectFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The browser opens on the folder already entered.
                dialog.SelectedPath = textImagesFolder.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK) textImagesFolder.Text = dialog.SelectedPath;
            }
        }

        /// <summary>Opens the folder where the saved grid and pivot layouts are kept.</summary>
        private void buttonLayoutFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing or unreachable folder is only logged.
                System.Diagnostics.Process.Start(cCompany.LayoutFolderPath(""));
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xCompanySetup.buttonLayoutFolder_Click");
            }
        }

        /// <summary>Changes items in bulk from a file, through the inventory update wizard.</summary>
        private void mItemChangeWizardButton_Click(object sender, EventArgs e)
        {
            // Hands off to the inventory update import, using this dialog's persistence manager.
            cDataImportClass.InventoryUpdate(mPersMgr);
        }

        #endregion
    }
}
