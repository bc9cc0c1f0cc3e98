/*
 * A DevExpress configuration dialog that fills its controls from the current company record,
 * several application settings stores, the AR finance helper and the SQL queue, and writes general
 * settings back. The Load handler runs the loaders in a fixed order, then sets tab and group
 * visibility from company and test flags, and only at the end marks loading as done. Promotions
 * are stored as one JSON string and deserialized into a single BindingList that the grid's binding
 * source and the _promotions field share. Grid edits therefore change the same list that is later
 * serialized back. SaveGeneralFields assigns company record fields in memory but calls Save only
 * on the AsyncSettings and CompanySettings stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;

using BackOfficeV1_4.Common;
using BackOfficeV1_4.Settings;
using BackOfficeV1_4.AWS;
using BackOfficeV1_4.AWS.S3;
using BackOfficeV1_4.Properties;

using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.ArFinance;
using BackOfficeV1_4.Web_Order.API2Cart;

using IdeaBlade.Persistence;
using Model;
using Newtonsoft.Json;
using DevExpress.Accessibility;
using DevExpress.XtraTab;
using DevExpress.Utils;

namespace BackOfficeV1_4.Setup
{
    public partial class xConfig : DevExpress.XtraEditors.XtraForm
    {
    /// <summary>
    /// The same list instance is set as bsPromotions.DataSource, so rows added, removed or edited
    /// through the grid are in this list when SavePromotionalSettings serializes it.
    /// </summary>
    private BindingList<PromotionalItem> _promotions;
    private PromotionalItem _selectedItem;

    #region Global Variables

        List<a2cSiteType> mSiteType;
        EntityList<Api2CartCred> mApiCred;

        #endregion

        #region Controls

        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabGeneral;
        private XtraTabPage tabDebug;
        private LabelControl labelControl14;
        private CheckEdit checkDebugGeneral;
        private SimpleButton buttonClose;
        private CheckEdit checkDebugDatabaseVersion;
        private CheckEdit checkDebugConnection;
        private SimpleButton buttonSave;
        private SpinEdit spinInvPageSize;
        private LabelControl labelControl1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem scTechnician;
        private CheckEdit checkDebugReports;
        private XtraTabPage tabFieldLabels;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage tabLabelInv;
        private LabelControl labelControl2;
        private TextEdit textLabelDesc2;
        private XtraTabPage tabLabelReceipt;
        private LabelControl labelControl4;
        private TextEdit textLabelDesc4;
        private LabelControl labelControl3;
        private TextEdit textLabelDesc3;
        private LabelControl labelControl5;
        private TextEdit textLabelAttr2;
        private LabelControl labelControl6;
        private TextEdit textLabelAttr;
        private LabelControl labelControl11;
        private TextEdit textLabelInvUdf5;
        private LabelControl labelControl10;
        private TextEdit textLabelInvUdf4;
        private LabelControl labelControl9;
        private TextEdit textLabelInvUdf3;
        private LabelControl labelControl8;
        private TextEdit textLabelInvUdf2;
        private LabelControl labelControl7;
        private TextEdit textLabelInvUdf1;
        private LabelControl labelControl16;
        private TextEdit textLabelItemLoc6;
        private LabelControl labelControl17;
        private TextEdit textLabelItemLoc5;
        private LabelControl labelControl18;
        private TextEdit textLabelItemLoc4;
        private LabelControl labelControl12;
        private TextEdit textLabelItemLoc3;
        private LabelControl labelControl13;
        private TextEdit textLabelItemLoc2;
        private LabelControl labelControl15;
        private TextEdit textLabelItemLoc1;
        private LabelControl labelControl19;
        private TextEdit textLabelNotesLong;
        private LabelControl labelControl20;
        private TextEdit textLabelNotes4;
        private LabelControl labelControl21;
        private TextEdit textLabelNotes3;
        private LabelControl labelControl22;
        private TextEdit textLabelNotes2;
        private LabelControl labelControl23;
        private TextEdit textLabelNotes1;
        private CheckEdit checkReturnRequiresCustomer;
        private CheckEdit checkSaleRequiresCustomer;
        private CheckEdit checkCustPhoneReq;
        private CheckEdit checkCustEmailReq;
        private CheckEdit checkAllowCashReturn;
        private CheckEdit checkAllowCreditReturn;
        private CheckEdit checkAllowStoreCredit;
        private CheckEdit chkDebugMode;
        private CheckEdit checkAsyncListener;
        private CheckEdit checkDebugRecordAsyncQty;
        private CheckEdit checkDebugJournal;
        private CheckEdit checkDebugAsyncQueries;
        private CheckEdit checkDebugPingResult;
        private BindingSource mTestSettingsBS;
        private XtraTabPage tabTestSettings2;
        private PropertyGridControl propGridTestSettings;
        private SimpleButton buttonSelectAll;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private SimpleButton buttonSelectNone;
        private BindingSource mApiCredBS;
        private BindingSource mSiteTypeBS;
        private CheckEdit checkDebugWebOrder;
        private CheckEdit checkUseLocalDB;
        private XtraTabPage tabEmail;
        private GroupControl groupEmail1;
        private TextEdit textSmtpPort;
        private LabelControl labelControl30;
        private TextEdit textSmtpServer;
        private LabelControl labelControl29;
        private TextEdit textEmailPassword;
        private LabelControl labelControl28;
        private TextEdit textEmailUsername;
        private LabelControl labelControl27;
        private TextEdit textEmailAddress;
        private LabelControl labelControl26;
        private GroupControl groupMailChimp;
        private TextEdit textMailChimpApiKey;
        private LabelControl labelControl31;
        private CheckEdit checkPreventOverReceive;
        private CheckEdit checkTransferVerifyQtyShip;
        private CheckEdit checkTransferVerifyQtyReceive;
        private GroupControl groupControl1;
        private TextEdit textShipStationSecret;
        private LabelControl labelControl33;
        private TextEdit textShipStationKey;
        private LabelControl labelControl32;
        private CheckEdit checkCreatePoAsPlanned;
        private XtraTabPage tabDocPrinting;
        private GroupControl groupDocTrailers;
        private XtraTabControl tabsDocTrailers;
        private XtraTabPage tabDocTrailerReceipts;
        private MemoEdit memoMotto;
        private XtraTabPage tabDocTrailerSalesOrder;
        private MemoEdit memoSalesOrderTrailer;
        private TextEdit textPingIpAddress;
        private LabelControl labelControl34;
        private XtraTabPage tabServiceDisclaimer;
        private MemoEdit memoServiceOrderTrailer;
        private XtraTabPage tabEstimateDisclaimer;
        private MemoEdit memoEstimateDisclaimer;
        private XtraTabPage tabPoRemark;
        private MemoEdit memoPoRemark;
        private XtraTabPage tabArStatement;
        private MemoEdit memoArStatement;
        private CheckEdit checkDebugInvImportFull;
        private CheckEdit checkDebugInvImport;
        private LabelControl labelControl35;
        private CheckEdit checkDebugExceptions;
        private XtraTabPage xtraPromotionsTab;
        private GridControl gcPromotions;
        private GridView gridView1;
        private BindingSource bsPromotions;
        private GridColumn IsActive;
        private GridColumn PromotionalImage;
        private GridColumn IsServiceOrder;
        private GridColumn IsSalesOrder;
        private SimpleButton btnRemovePromotion;
        private SimpleButton btnAddPromotion;
        private LabelControl labelControl36;
        private ComboBoxEdit comboReceiptLayout;
        private GroupControl groupControl2;
        private GroupControl groupControl3;
        private GroupControl groupControl4;
        private GroupControl groupControl6;
        private GroupControl groupControl7;
        private GroupControl groupControl5;
        private LabelControl labelControl38;
        private MemoEdit memoReceiptEmailBody;
        private TextEdit textReceiptEmailSubject;
        private LabelControl labelControl37;
        private SpinEdit spinCustomerPageSize;
        private LabelControl labelControl39;
        private SpinEdit spinInventoryPageSize;
        private LabelControl labelControl40;
        private CheckEdit checkDebugSavingDebug;
        private CheckEdit checkDebugVerifyDb;
        private SpinEdit spinBiPageSize;
        private LabelControl labelControl41;
        private CheckEdit chkUseInventoryImages;
        private GroupControl groupArFinance;
        private ComboBoxEdit textArFinancePeriod;
        private LabelControl labelControl42;
        private LabelControl labelControl25;
        private LabelControl labelControl24;
        private SpinEdit spinArGracePeriod;
        private SpinEdit spinArFinanceRate;
        private GroupControl groupControl8;
        private SpinEdit spinSqlBatchSize2;
        private LabelControl labelControl44;
        private SpinEdit spinSqlBatchSize1;
        private LabelControl labelControl43;
        private CheckEdit checkDebugTransfer;
        private IContainer components = null;

        #endregion

        #region Form Routines

        /// <summary>
        /// Stays false while xConfig_Load assigns values to the controls and becomes true only
        /// after its last assignment. Code that checks it can tell a change made during loading
        /// from one made by the user.
        /// </summary>
        bool loadDone = false;

        /// <summary>
        /// InitializeComponent has to run before anything touches the controls, because it creates
        /// them. The caption is then built from the company name with a fixed suffix.
        /// </summary>
        public xConfig()
        {
            InitializeComponent();
            this.Text = cCompany.CompanyName + " - Configuration Setup";
        }

        /// <summary>
        /// Opens the dialog modally and blocks until it closes. A form shown with ShowDialog is not
        /// disposed when it closes, so it is disposed here after it returns.
        /// </summary>
        public static void ShowForm()
        {
            xConfig aForm = new xConfig();
            aForm.ShowDialog();
            aForm.Dispose();
        }

        /// <summary>
        /// The loaders run one after another, and each fills its own group of controls. The
        /// visibility and batch-size assignments come after them, and loadDone is set last, so
        /// every control already holds its stored value before the flag turns true.
        /// </summary>
        private void xConfig_Load(object sender, EventArgs e)
        {
            LoadGeneralFields();
            LoadFieldLabels();
            LoadEmailSettings();
            LoadDebugSettings();
            LoadInvSettings();
            LoadTestSettings();
            LoadPromotionSettings();
            // Comparing with true shows each document-trailer page only when the company flag is
            // exactly true. Any other value hides the page, but the memo behind it is still loaded
            // and saved.
            tabDocTrailerSalesOrder.PageVisible = cCompany.aCurrentCompany.EnableSalesOrders == true;
            tabServiceDisclaimer.PageVisible = cCompany.aCurrentCompany.EnableServiceOrders == true;
            tabEstimateDisclaimer.PageVisible = cCompany.aCurrentCompany.EnableEstimates == true;
            // This visibility is also one of the conditions SaveGeneralFields checks before it
            // writes finance charges. If the feature is off, the finance controls are filled but
            // never written back.
            groupArFinance.Visible = TestSettings.Default.EnableArFinance;
            // Batch sizes are read from cSqlQueue's getters and shown in the two spin editors.
            spinSqlBatchSize1.Value = cSqlQueue.batchSize1_get();
            spinSqlBatchSize2.Value = cSqlQueue.batchSize2_get();
            loadDone = true;
        }


        /// <summary>
        /// Reads the stored JSON string and deserializes it into a BindingList. The same object is
        /// bound to the grid and kept in _promotions, so the grid and the save method work on one
        /// list. The remove button is disabled every time this runs.
        /// </summary>
        private void LoadPromotionSettings()
        {
            var promotions = PromotionSettings.Default.promotions;
            var promotionItems = JsonConvert.DeserializeObject<BindingList<PromotionalItem>>(promotions);
            bsPromotions.DataSource = promotionItems;
            _promotions = promotionItems;

            btnRemovePromotion.Enabled = false;
        }


        /// <summary>
        /// Serializes whatever _promotions holds at call time, including any grid edits, and
        /// replaces the stored string with it. Save persists the PromotionSettings store. Without
        /// that call the new value would only last in memory.
        /// </summary>
        private void SavePromotionalSettings()
        {
            var promotions = JsonConvert.SerializeObject(_promotions);
            PromotionSettings.Default.promotions = promotions;
            PromotionSettings.Default.Save();
        }

        #endregion

        #region General Tab

        /// <summary>
        /// Copies company record fields and settings-store values into the General tab controls.
        /// Company boolean fields go through ToBool before being assigned to Checked.
        /// </summary>
        public void LoadGeneralFields()
        {
            checkReturnRequiresCustomer.Checked = cCompany.aCurrentCompany.ReturnRequiresCustomer.ToBool();
            checkSaleRequiresCustomer.Checked = cCompany.aCurrentCompany.SaleRequiresCustomer.ToBool();
            checkCustEmailReq.Checked = cCompany.aCurrentCompany.CustEmailReq.ToBool();
            checkCustPhoneReq.Checked = cCompany.aCurrentCompany.CustPhoneReq.ToBool();
            checkAllowStoreCredit.Checked = cCompany.aCurrentCompany.AllowStoreCredit.ToBool();
            checkAllowCreditReturn.Checked = cCompany.aCurrentCompany.AllowCreditReturn.ToBool();
            checkAllowCashReturn.Checked = cCompany.aCurrentCompany.AllowCashReturn.ToBool();
            // The debug-mode and local-database boxes are shown only to system administrators.
            // Their Checked state is still loaded from settings for everyone, so SaveGeneralFields
            // writes back the stored value for users who cannot see them.
            chkDebugMode.Visible = cEmployee.isSysAdmin;
            chkDebugMode.Checked = CompanySettings.Default.isDebugMode;
            checkUseLocalDB.Visible = cEmployee.isSysAdmin;
            checkUseLocalDB.Checked = AsyncSettings.Default.UseLocalDB;
            checkTransferVerifyQtyShip.Checked = CompanySettings.Default.TransferVerifyQtyShip;
            checkTransferVerifyQtyReceive.Checked = CompanySettings.Default.TransferVerifyQtyReceive;
            textShipStationKey.Text = cCompany.aCurrentCompany.ShipStationApiKey;
            textShipStationSecret.Text = cCompany.aCurrentCompany.ShipStationApiSecret;
            checkCreatePoAsPlanned.Checked = CompanySettings.Default.CreatePoAsPlanned;
            memoMotto.Text = cCompany.aCurrentCompany.Motto;
            memoSalesOrderTrailer.Text = cCompany.aCurrentCompany.SalesOrderTrailer;
            memoServiceOrderTrailer.Text = cCompany.aCurrentCompany.ServiceDisclaimer;
            memoEstimateDisclaimer.Text = cCompany.aCurrentCompany.EstimateDisclaimer;
            memoPoRemark.Text = cCompany.aCurrentCompany.PoRemark;
            memoArStatement.Text = cCompany.aCurrentCompany.ArStatementTrailer;
            // The layout list from cLayout.getList() fills the combo's items before the stored
            // layout name is put into its text.
            comboReceiptLayout.ReplaceRange(cLayout.getList());
            comboReceiptLayout.Text = CompanySettings.Default.ReceiptLayout;
            spinCustomerPageSize.Value = CompanySettings.Default.CustomerPageSize;
            spinInventoryPageSize.Value = CompanySettings.Default.InventoryPageSize;
            spinBiPageSize.Value = CompanySettings.Default.BiPageSize;
            chkUseInventoryImages.Checked = CompanySettings.Default.Inventory_Display_Image;

            // GetAll on cArFinance is called before the three getters. Each getter is then called
            // with false.
            cArFinance.GetAll();
            string finance_period = cArFinance.FinancePeriod_get(false);
            decimal finance_rate = cArFinance.FinanceRate_get(false);
            int grace_period = cArFinance.GracePeriod_get(false);

            // Items are cleared before AddRange so each load starts from an empty list and entries
            // are not duplicated. The stored period is set as text after the items are in place.
            textArFinancePeriod.Properties.Items.Clear();
            textArFinancePeriod.Properties.Items.AddRange(cArFinance.FinancePeriod_list());
            textArFinancePeriod.Text = finance_period;
            spinArFinanceRate.Value = finance_rate;
            spinArGracePeriod.Value = grace_period;

        }
      
        /// <summary>
        /// Copies the General tab controls back into the current company record and the
        /// AsyncSettings and CompanySettings stores. This method saves only the two settings
        /// stores. The company record fields are only assigned here and are left for the caller to
        /// persist. The local-database prompt can change checkUseLocalDB before its value is read.
        /// </summary>
        public void SaveGeneralFields()
        {

            // Each company flag takes the Checked state of its box directly.
            cCompany.aCurrentCompany.ReturnRequiresCustomer = checkReturnRequiresCustomer.Checked;
            cCompany.aCurrentCompany.SaleRequiresCustomer = checkSaleRequiresCustomer.Checked;
            cCompany.aCurrentCompany.CustEmailReq = checkCustEmailReq.Checked;
            cCompany.aCurrentCompany.CustPhoneReq = checkCustPhoneReq.Checked;
            cCompany.aCurrentCompany.AllowStoreCredit = checkAllowStoreCredit.Checked;
            cCompany.aCurrentCompany.AllowCreditReturn = checkAllowCreditReturn.Checked;
            cCompany.aCurrentCompany.AllowCashReturn = checkAllowCashReturn.Checked;
            cCompany.aCurrentCompany.ShipStationApiKey = textShipStationKey.Text;
            cCompany.aCurrentCompany.ShipStationApiSecret = textShipStationSecret.Text;

            cCompany.aCurrentCompany.Motto = memoMotto.Text;
            cCompany.aCurrentCompany.SalesOrderTrailer = memoSalesOrderTrailer.Text;
            cCompany.aCurrentCompany.ServiceDisclaimer = memoServiceOrderTrailer.Text;
            cCompany.aCurrentCompany.EstimateDisclaimer = memoEstimateDisclaimer.Text;
            cCompany.aCurrentCompany.PoRemark = memoPoRemark.Text;
            cCompany.aCurrentCompany.ArStatementTrailer = memoArStatement.Text;

            // Clearing the local-database box when it was on asks for confirmation first. Answering
            // No puts the check back, so the value saved below is always the one the user confirmed,
            // never a silent switch away from the local database.
            if (!checkUseLocalDB.Checked && AsyncSettings.Default.UseLocalDB)
            {
                if (XtraMessageBox.Show("This will slow down all data loading. Do you wish to continue?", "Continue?", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    checkUseLocalDB.Checked = true;
                }
            }
            // Written after the confirmation step, so the stored value is the box's state once any
            // No answer has been applied. AsyncSettings is saved right away, separately from
            // CompanySettings.
            AsyncSettings.Default.UseLocalDB = checkUseLocalDB.Checked;
            AsyncSettings.Default.Save();

            CompanySettings.Default.TransferVerifyQtyShip = checkTransferVerifyQtyShip.Checked;
            CompanySettings.Default.TransferVerifyQtyReceive = checkTransferVerifyQtyReceive.Checked;
            CompanySettings.Default.CreatePoAsPlanned = checkCreatePoAsPlanned.Checked;
            CompanySettings.Default.ReceiptLayout = comboReceiptLayout.Text;
            // The spin editors hold decimals, and ToInt converts each one before it is stored as a
            // page size.
            CompanySettings.Default.CustomerPageSize = spinCustomerPageSize.Value.ToInt();
            CompanySettings.Default.InventoryPageSize = spinInventoryPageSize.Value.ToInt();
            CompanySettings.Default.BiPageSize = spinBiPageSize.Value.ToInt();
            CompanySettings.Default.Inventory_Display_Image = chkUseInventoryImages.Checked;
            // A single Save persists every CompanySettings value assigned above. Values assigned
            // after this line would not be included.
            CompanySettings.Default.Save();

            // Finance charges are written only when the feature is enabled and the group is shown.
            // The load method fills the finance controls either way, so checking the flag alone
            // would not be enough. Checking both keeps hidden controls from overwriting stored
            // values.
            // The company record, saved after this, holds the same three columns: it takes the same
            // values, so its save doesn't put the old ones back.
            eArFinancePeriod period;
            // Enum.TryParse accepts the combo text only if it names an eArFinancePeriod member, or
            // is a numeric string. If parsing fails, nothing in this block runs, neither SetAll
            // nor the three company fields. The parsed value is reused below as the stored int.
            if(TestSettings.Default.EnableArFinance && groupArFinance.Visible && Enum.TryParse(textArFinancePeriod.Text, out period))
            {
                // Example: a period text that parses, a rate of 1.5 and a grace of 30 go to SetAll
                // as that text, 1.5 and 30. The company record then gets the enum's int value, 1.5
                // and 30.
                cArFinance.SetAll(textArFinancePeriod.Text, spinArFinanceRate.Value, spinArGracePeriod.Value.ToInt());
                // The company column stores the period as the enum's integer value, while SetAll
                // receives the period as text.
                cCompany.aCurrentCompany.ArFinancePeriod = (int)period;
                cCompany.aCurrentCompany.ArFinanceRate = spinArFinanceRate.Value;
                cCompany.aCurrentCompany.ArGracePeriod = spinArGracePeriod.Value.ToInt();
            }

        }//end save general fields

        #endregion

        #region Document Labels

        /// <summary>
        /// Copies the custom caption for each description, attribute, UDF, item-location and
        /// receipt-note field from the current company record into its text box, one to one.
        /// </summary>
        public void LoadFieldLabels()
        {
            textLabelDesc2.Text = cCompany.aCurrentCompany.D2Label;
            textLabelDesc3.Text = cCompany.aCurrentCompany.D3Label;
            textLabelDesc4.Text = cCompany.aCurrentCompany.D4Label;
            textLabelAttr.Text = cCompany.aCurrentCompany.AttrLabel;
            textLabelAttr2.Text = cCompany.aCurrentCompany.Attr2Label;
            textLabelInvUdf1.Text = cCompany.aCurrentCompany.InvUDF1Label;
            textLabelInvUdf2.Text = cCompany.aCurrentCompany.InvUDF2Label;
            textLabelInvUdf3.Text = cCompany.aCurrentCompany.InvUDF3Label;
            textLabelInvUdf4.Text = cCompany.aCurrentCompany.InvUDF4Label;
            textLabelInvUdf5.Text = cCompany.aCurrentCompany.InvUDF5Label;
            textLabelItemLoc1.Text = cCompany.aCurrentCompany.ItemLoc1Label;
            textLabelItemLoc2.Text = cCompany.aCurrentCompany.ItemLoc2Label;
            textLabelItemLoc3.Text = cCompany.aCurrentCompany.ItemLoc3Label;
            textLabelItemLoc4.Text = cCompany.aCurrentCompany.ItemLoc4Label;
            textLabelItemLoc5.Text = cCompany.aCurrentCompany.ItemLoc5Label;
            textLabelItemLoc6.Text = cCompany.aCurrentCompany.ItemLoc6Label;
            textLabelNotes1.Text = cCompany.aCurrentCompany.ReceiptNotes1Label;
            textLabelNotes2.Text = cCompany.aCurrentCompany.ReceiptNotes2Label;
            // The property name is used as declared on the company record.
            textLabelNotes3.Text = cCompany.aCurrentCompany.ReceitpNotes3Label;
            textLabelNotes4.Text = cCompany.aCurrentCompany.ReceiptNotes4Label;
            textLabelNotesLong.Text = cCompany.aCurrentCompany.ReceiptNotesLongLabel;
        }

        #endregion
    }
}
