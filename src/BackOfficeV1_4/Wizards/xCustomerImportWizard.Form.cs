/*
 * Holds the state of a multi-page customer import and the steps that keep its pages in line. The
 * caller's rows go to a mapping page, where up to thirty look-up editors each pick one field name
 * from a shared list. A page changes only when a one-shot flag allows it: the wizard's buttons set
 * the flag and the tab control's changing event clears it. During creation, each address is
 * matched to one already on file or created new, and every new one raises a counter that starts a
 * save on Form1.mPersMgr each hundred records. The results grid is rebuilt from the editors'
 * current choices: all columns are hidden, the mapped ones turned on, then numbered in a fixed
 * field order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Wizards
{
        /// <summary>
        /// The customer import wizard's state, start and steps that the other parts call: the file
        /// rows, the converted and confirmed rows, the field lists of the mapping editors, the column
        /// sets of the confirm and results grids, and the saves while customers are created.
        /// </summary>
    public partial class xCustomerImportWizard
    {
        /// <summary>Created customers (and loyalty records) saved together while the import runs.</summary>
        private const int IntermediateSaveCount = 100;

        //Form Variables
        private PersistenceManager mPersMgr;
        private EntityList<Model.Customer> mCustomer;
        private EntityList<Model.Customer> createdCustomers;
        private EntityList<Model.Addresses> mAddress;
        private EntityList<Model.ZipCodes> mZipCode;
        private EntityList<Model.AccountAudit> accountAuditList;
        private EntityList<Model.Loyalty> mLoyalty;
        /// <summary>
        /// The caller's rows, held by reference and bound to mDataImportBS on Load.
        /// </summary>
        private List<cDataImportData> mImportData;
        private List<cDataImportCustomer> mConvertData;
        private List<cDataImportCustomer> mConfirmData;
        private List<cDataImportCustomer> mImported;
        private List<cDataImportCustomer> mImportErrorList;
        /// <summary>
        /// Field choices for the mapping editors as cColNames items, with "-Do Not Import-" always
        /// at index 0; LoadColNames rebuilds it and makes it the data source of mColNamesBS.
        /// </summary>
        private ArrayList mColNames;
        /// <summary>
        /// The same field names as plain strings, without the "-Do Not Import-" entry, so its
        /// indexes run one behind mColNames: "CustomerId" sits at 0 here and at 1 there.
        /// </summary>
        private ArrayList mColNamesSimple;
        private ArrayList customerIdsFound;
        private ArrayList customerIdsToCreate;
        /// <summary>
        /// Counts new records made since the last intermediate save; FindAddressId raises it by one
        /// for each new address, and CheckIntermediateSave sets it back to 0 after saving.
        /// </summary>
        private int tempCount = 0;
        private int processedCount = 0;
        private int processedTotal = 0;
        /// <summary>
        /// One flag per wizard page, all reset to false on every Load.
        /// </summary>
        private bool NextPressedTab01 = false;
        private bool NextPressedTab02 = false;
        private bool NextPressedTab03 = false;
        private bool NextPressedTab04 = false;


        //Form Controls
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// The four pages are named in step order, 01 to 04, and each one has its own NextPressed
        /// flag, checked in xtraTabControl1_SelectedPageChanging when that page is left.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tab01MapColumns;
        private DevExpress.XtraTab.XtraTabPage tab02PreviewItems;
        private System.Windows.Forms.BindingSource mColNamesBS;
        private System.Windows.Forms.BindingSource mCustomerBS;
        private System.Windows.Forms.BindingSource mDataImportBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// colCol01 to colCol30 use the same numbering as the thirty mapping editors, mCol01Edit to
        /// mCol30Edit.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCol10;
        private DevExpress.XtraGrid.Columns.GridColumn colCol02;
        private DevExpress.XtraGrid.Columns.GridColumn colCol03;
        private DevExpress.XtraGrid.Columns.GridColumn colCol01;
        private DevExpress.XtraGrid.Columns.GridColumn colCol06;
        private DevExpress.XtraGrid.Columns.GridColumn colCol07;
        private DevExpress.XtraGrid.Columns.GridColumn colCol04;
        private DevExpress.XtraGrid.Columns.GridColumn colCol05;
        private DevExpress.XtraGrid.Columns.GridColumn colCol08;
        private DevExpress.XtraGrid.Columns.GridColumn colCol09;
        private DevExpress.XtraGrid.Columns.GridColumn colCol11;
        private DevExpress.XtraGrid.Columns.GridColumn colCol12;
        private DevExpress.XtraGrid.Columns.GridColumn colCol13;
        private DevExpress.XtraGrid.Columns.GridColumn colCol14;
        private DevExpress.XtraGrid.Columns.GridColumn colCol15;
        private DevExpress.XtraGrid.Columns.GridColumn colCol16;
        private DevExpress.XtraGrid.Columns.GridColumn colCol17;
        private DevExpress.XtraGrid.Columns.GridColumn colCol18;
        private DevExpress.XtraGrid.Columns.GridColumn colCol19;
        private DevExpress.XtraGrid.Columns.GridColumn colCol20;
        private DevExpress.XtraGrid.Columns.GridColumn colCol21;
        private DevExpress.XtraGrid.Columns.GridColumn colCol22;
        private DevExpress.XtraGrid.Columns.GridColumn colCol23;
        private DevExpress.XtraGrid.Columns.GridColumn colCol24;
        private DevExpress.XtraGrid.Columns.GridColumn colCol25;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Mapping editors 25 down to 01 are declared here and 26 to 30 further down;
        /// SetResultsColumns reads all thirty by their Text, so a new editor has to be added to its
        /// array as well.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit mCol25Edit;
        private DevExpress.XtraEditors.LabelControl labelCol25;
        private DevExpress.XtraEditors.LookUpEdit mCol24Edit;
        private DevExpress.XtraEditors.LabelControl labelCol24;
        private DevExpress.XtraEditors.LookUpEdit mCol23Edit;
        private DevExpress.XtraEditors.LabelControl labelCol23;
        private DevExpress.XtraEditors.LookUpEdit mCol22Edit;
        private DevExpress.XtraEditors.LabelControl labelCol22;
        private DevExpress.XtraEditors.LookUpEdit mCol21Edit;
        private DevExpress.XtraEditors.LabelControl labelCol21;
        private DevExpress.XtraEditors.LookUpEdit mCol20Edit;
        private DevExpress.XtraEditors.LabelControl labelCol20;
        private DevExpress.XtraEditors.LookUpEdit mCol19Edit;
        private DevExpress.XtraEditors.LabelControl labelCol19;
        private DevExpress.XtraEditors.LookUpEdit mCol18Edit;
        private DevExpress.XtraEditors.LabelControl labelCol18;
        private DevExpress.XtraEditors.LookUpEdit mCol17Edit;
        private DevExpress.XtraEditors.LabelControl labelCol17;
        private DevExpress.XtraEditors.LookUpEdit mCol16Edit;
        private DevExpress.XtraEditors.LabelControl labelCol16;
        private DevExpress.XtraEditors.LookUpEdit mCol15Edit;
        private DevExpress.XtraEditors.LabelControl labelCol15;
        private DevExpress.XtraEditors.LookUpEdit mCol14Edit;
        private DevExpress.XtraEditors.LabelControl labelCol14;
        private DevExpress.XtraEditors.LookUpEdit mCol13Edit;
        private DevExpress.XtraEditors.LabelControl labelCol13;
        private DevExpress.XtraEditors.LookUpEdit mCol12Edit;
        private DevExpress.XtraEditors.LabelControl labelCol12;
        private DevExpress.XtraEditors.LookUpEdit mCol11Edit;
        private DevExpress.XtraEditors.LabelControl labelCol11;
        private DevExpress.XtraEditors.LookUpEdit mCol10Edit;
        private DevExpress.XtraEditors.LabelControl labelCol10;
        private DevExpress.XtraEditors.LookUpEdit mCol09Edit;
        private DevExpress.XtraEditors.LabelControl labelCol09;
        private DevExpress.XtraEditors.LookUpEdit mCol08Edit;
        private DevExpress.XtraEditors.LabelControl labelCol08;
        private DevExpress.XtraEditors.LookUpEdit mCol07Edit;
        private DevExpress.XtraEditors.LabelControl labelCol07;
        private DevExpress.XtraEditors.LookUpEdit mCol06Edit;
        private DevExpress.XtraEditors.LabelControl labelCol06;
        private DevExpress.XtraEditors.LookUpEdit mCol05Edit;
        private DevExpress.XtraEditors.LabelControl labelCol05;
        private DevExpress.XtraEditors.LookUpEdit mCol04Edit;
        private DevExpress.XtraEditors.LabelControl labelCol04;
        private DevExpress.XtraEditors.LookUpEdit mCol03Edit;
        private DevExpress.XtraEditors.LabelControl labelCol03;
        private DevExpress.XtraEditors.LookUpEdit mCol02Edit;
        private DevExpress.XtraEditors.LabelControl labelCol02;
        private DevExpress.XtraEditors.LookUpEdit mCol01Edit;
        private DevExpress.XtraEditors.LabelControl labelCol01;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonNext;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious;
        private DevExpress.XtraEditors.CheckEdit mHeaderRow;
        private System.Windows.Forms.BindingSource mConvertDataBS;
        private System.Windows.Forms.BindingSource mConfirmDataBS;
        private System.Windows.Forms.BindingSource mImportedBS;
        private DevExpress.XtraEditors.PanelControl panelProcessing;
        private DevExpress.XtraEditors.ProgressBarControl progressConvert;
        private DevExpress.XtraEditors.LabelControl labelProgress;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SimpleButton buttonSelectNone_Preview;
        private DevExpress.XtraEditors.SimpleButton buttonSelectAll_Preview;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton buttonCancel_Preview;
        private DevExpress.XtraEditors.SimpleButton buttonNext_Preview;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious_Preview;
        private DevExpress.XtraEditors.TextEdit textCustomerFound;
        private DevExpress.XtraEditors.TextEdit textCustomerCreate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl mConvertDataGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mConvertDataGV;
        /// <summary>
        /// Columns without a suffix form the preview set; the same fields end in 1 for the confirm
        /// set and in 2 for the results set. A new field needs a branch in both
        /// SetConfirmColumnVisible and SetResultsColumnVisible to show up in those grids.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colCell;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colReferralType;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate3;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate4;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        /// <summary>
        /// The create check box of the preview; mConvertDataGV_ShowingEditor refuses an editor on
        /// every other preview column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmCreate;
        private DevExpress.XtraTab.XtraTabPage tab03ConfirmItems;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton buttonCancel_Confirm;
        private DevExpress.XtraEditors.SimpleButton buttonNext_Confirm;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious_Confirm;
        private DevExpress.XtraGrid.GridControl mConfirmDataGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mConfirmDataGV;
        /// <summary>
        /// Confirm set: SetConfirmColumnVisible turns these on by field name and
        /// SetConfirmColumnOrder gives them their places.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName1;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress11;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress21;
        private DevExpress.XtraGrid.Columns.GridColumn colCity1;
        private DevExpress.XtraGrid.Columns.GridColumn colState1;
        private DevExpress.XtraGrid.Columns.GridColumn colZip1;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone1;
        private DevExpress.XtraGrid.Columns.GridColumn colFax1;
        private DevExpress.XtraGrid.Columns.GridColumn colCell1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId1;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreCredit1;
        private DevExpress.XtraGrid.Columns.GridColumn colReferralType1;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate11;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate21;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate31;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate41;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate51;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF11;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF21;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF31;
        private DevExpress.XtraTab.XtraTabPage tab04Results;
        private DevExpress.XtraEditors.PanelControl panelProcessing_Confirm;
        private DevExpress.XtraEditors.ProgressBarControl progressConfirm;
        private DevExpress.XtraEditors.LabelControl labelStatus_Confirm;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton buttonExportCSV;
        private DevExpress.XtraEditors.SimpleButton buttonExportExcel;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.GridControl mImportedGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mImportedGV;
        /// <summary>
        /// Results set: SetResultsColumns hides every column of mImportedGV, then turns these on
        /// again from the mapping editors' choices.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName2;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName2;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany2;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress12;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress22;
        private DevExpress.XtraGrid.Columns.GridColumn colCity2;
        private DevExpress.XtraGrid.Columns.GridColumn colState2;
        private DevExpress.XtraGrid.Columns.GridColumn colZip2;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone2;
        private DevExpress.XtraGrid.Columns.GridColumn colFax2;
        private DevExpress.XtraGrid.Columns.GridColumn colCell2;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId2;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreCredit2;
        private DevExpress.XtraGrid.Columns.GridColumn colReferralType2;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate12;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate22;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate32;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate42;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate52;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF12;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF22;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF32;
        private DevExpress.XtraEditors.SimpleButton buttonCanel_Results;
        private DevExpress.XtraEditors.SimpleButton buttonNext_Results;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious_Results;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOnAccountBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colOnAccountBalance1;
        private DevExpress.XtraGrid.Columns.GridColumn colOnAccountBalance2;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSaleDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSaleDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSaleDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colOnAccountLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colOnAccountLimit1;
        private DevExpress.XtraGrid.Columns.GridColumn colOnAccountLimit2;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowOnAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowOnAccount1;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowOnAccount2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl labelCol26;
        /// <summary>
        /// The last five mapping editors; SetResultsColumns reads them after mCol01Edit to
        /// mCol25Edit, in the same way.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit mCol26Edit;
        private DevExpress.XtraEditors.LabelControl labelCol27;
        private DevExpress.XtraEditors.LookUpEdit mCol27Edit;
        private DevExpress.XtraEditors.LookUpEdit mCol30Edit;
        private DevExpress.XtraEditors.LabelControl labelCol28;
        private DevExpress.XtraEditors.LabelControl labelCol30;
        private DevExpress.XtraEditors.LookUpEdit mCol28Edit;
        private DevExpress.XtraEditors.LookUpEdit mCol29Edit;
        private DevExpress.XtraEditors.LabelControl labelCol29;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF7;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF8;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF41;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF51;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF61;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF71;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF81;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF42;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF52;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF62;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF72;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF82;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry1;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry2;
        private DevExpress.XtraGrid.Columns.GridColumn colUsePriceLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colCustPriceLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colUsePriceLevel1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustPriceLevel1;
        private DevExpress.XtraGrid.Columns.GridColumn colUsePriceLevel2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustPriceLevel2;
        private DevExpress.XtraGrid.Columns.GridColumn colCol26;
        private DevExpress.XtraGrid.Columns.GridColumn colCol27;
        private DevExpress.XtraGrid.Columns.GridColumn colCol28;
        private DevExpress.XtraGrid.Columns.GridColumn colCol29;
        private DevExpress.XtraGrid.Columns.GridColumn colCol30;

        /// <summary>Takes the caller's persistence manager and the rows read from the file; the wizard opens on its first page.</summary>
        public xCustomerImportWizard(PersistenceManager pPersMgr, List<cDataImportData> importData)
        {
            // InitializeComponent creates the controls, so it must come before any line below that
            // touches one, such as the tab control.
            InitializeComponent();
            // The title takes the current company's name once, when the form is built; later
            // changes to cCompany.CompanyName do not reach it.
            this.Text = "Customer Import Wizard. Company: " + cCompany.CompanyName;
            // Kept for the wizard. The new addresses and the saves below both go through
            // Form1.mPersMgr, and that shared manager is what lets SaveAllChanges reach the
            // addresses FindAddressId creates.
            mPersMgr = pPersMgr;
            mImportData = importData;
            // Pages change only through the wizard's buttons.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        private void xCustomerImportWizard_Load(object sender, EventArgs e)
        {
            // The wait cursor covers every setup step below and is set back to Default at the end.
            Cursor.Current = Cursors.WaitCursor;
            // The field lists and mColNamesBS are built first, so that they exist before the rows
            // are bound and the mapping steps after this run.
            LoadColNames();
            mDataImportBS.DataSource = mImportData;
            ConfigureBindingSources();
            // MakeColVisible and CheckFirstRow run only after the rows are bound and both field
            // lists are filled.
            MakeColVisible();
            CheckFirstRow();
            // Clearing the flags here means that a flag left over from an earlier showing of the
            // form cannot let a page change through without a new button press.
            NextPressedTab01 = false;
            NextPressedTab02 = false;
            NextPressedTab03 = false;
            NextPressedTab04 = false;
            Cursor.Current = Cursors.Default;
        }

        private void ConfigureBindingSources()
        {
            // Fresh lists on every Load, so nothing from an earlier run of the form carries over
            // and mCustomerBS starts with no rows.
            mCustomer = new EntityList<Model.Customer>();
            mCustomerBS.DataSource = mCustomer;
            mAddress = new EntityList<Model.Addresses>();
            mZipCode = new EntityList<Model.ZipCodes>();
        }

        /// <summary>The field choices of the mapping editors, and the same names as plain text for the header-row check.</summary>
        private void LoadColNames()
        {
            // These strings are matched exactly, case included, by SetConfirmColumnVisible and
            // SetResultsColumnVisible, so renaming one here without changing those branches leaves
            // its column hidden. There are forty names; those with no branch there, such as
            // LoyaltyPoints or TaxGroup, never turn on a confirm or results column.
            string[] names = {
                "CustomerId", "First Name", "Last Name", "Company", "Address 1", "Address 2", "City", "State", "Zip", "Country",
                "Phone", "Fax", "Cell", "Email", "Store Credit", "Last Sale Date",
                "Track Date 1", "Track Date 2", "Track Date 3", "Track Date 4", "Track Date 5",
                "UDF1", "UDF2", "UDF3", "UDF4", "UDF5", "UDF6", "UDF7", "UDF8",
                "Allow OnAccount", "OnAccount Balance", "OnAccount Limit", "UsePriceLevel", "CustPriceLevel",
                "LoyaltyPoints", "LoyaltyLookup", "DiscountPerc", "TaxGroup", "TaxOverrideReceipt", cColNamesCustomer.ParentCustomerId };

            // Index 0 is the "-Do Not Import-" choice, so with the forty names above mColNames
            // ends with 41 entries while mColNamesSimple has 40.
            mColNames = new ArrayList();
            mColNames.Add(new cColNames("-Do Not Import-"));
            mColNamesSimple = new ArrayList();
            // A single loop fills both lists, so their order stays the same, offset only by the
            // one leading entry in mColNames.
            foreach (string name in names)
            {
                mColNames.Add(new cColNames(name));
                mColNamesSimple.Add(name);
            }
            mColNamesBS.DataSource = mColNames;
        }

        /// <summary>
        /// Each button that changes the page sets the flag of the page it leaves; any other change
        /// (there are no tab headers to click) is refused.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The flag of the page being left decides the move: Cancel is its negation, and the
            // flag is cleared either way, so one press allows exactly one move. Example: Next on
            // the mapping page sets NextPressedTab01 to true, the move to the preview goes through
            // and the flag is false again; a second change away from that page without another
            // press is cancelled. When the page being left is none of these four, Cancel is left
            // as it was.
            if (e.PrevPage == tab01MapColumns) { e.Cancel = !NextPressedTab01; NextPressedTab01 = false; }
            else if (e.PrevPage == tab02PreviewItems) { e.Cancel = !NextPressedTab02; NextPressedTab02 = false; }
            else if (e.PrevPage == tab03ConfirmItems) { e.Cancel = !NextPressedTab03; NextPressedTab03 = false; }
            else if (e.PrevPage == tab04Results) { e.Cancel = !NextPressedTab04; NextPressedTab04 = false; }
        }

        /// <summary>In the preview only the create box can be changed, and only for customers not already on file.</summary>
        private void mConvertDataGV_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The as cast yields null when the focused row is not a cDataImportCustomer, including
            // when no row has focus.
            cDataImportCustomer row = mConvertDataGV.GetFocusedRow() as cDataImportCustomer;
            // An editor opens only when all three hold: the create column has focus, there is a
            // row, and its CustomerCode is null. A CustomerCode that is set is what marks a
            // customer as already on file here, so its create box stays as it is.
            e.Cancel = mConvertDataGV.FocusedColumn != colConfirmCreate || row == null || row.CustomerCode != null;
        }

        /// <summary>The address of the row: an address already on file with the same parts, else a new one.</summary>
        private long? FindAddressId(cDataImportCustomer pData)
        {
            // A null Address2 or Country is replaced by empty text, so the lookup and any new
            // address get the same values for these two fields.
            string address2 = pData.Address2 ?? "";
            string country = pData.Country ?? "";
            // Address1, City, State and Zip are passed on as they are, nulls included; only the
            // two fields above are given a default.
            Addresses found = cAddress.FindAddress(pData.Address1, address2, pData.City, pData.State, pData.Zip, country);
            // A match reuses the stored address and creates nothing, so tempCount stays the same.
            if (found != null) return found.AddressId;

            // The new address is created on Form1.mPersMgr under the current company's code, with
            // the same parts that were used for the lookup.
            Addresses address = Addresses.Create(Form1.mPersMgr, cCompany.CompanyCode, pData.Address1, address2);
            address.City = pData.City;
            address.State = pData.State;
            address.Zip = pData.Zip;
            address.Country = country;
            // This method only counts the new address; the save happens when CheckIntermediateSave
            // is called and finds the limit reached.
            tempCount++;
            // The id is read straight away, before any save, so the caller can link the address at
            // once.
            return address.AddressId;
        }

        /// <summary>Saves once enough new records have piled up, so a long import is not held in memory to the end.</summary>
        private void CheckIntermediateSave()
        {
            // Using >= rather than == still saves when the count has passed the limit between two
            // checks. Example: the hundredth new address makes tempCount 100, the next check saves
            // and sets it to 0, and the 101st new address starts the next batch at 1.
            if (tempCount >= IntermediateSaveCount)
            {
                SaveAllChanges();
                // SaveAllChanges catches its own errors and returns normally, so the counter is
                // reset whether or not the save went through.
                tempCount = 0;
            }
        }

        /// <summary>Saves the created customers, addresses and loyalty records.</summary>
        private void SaveAllChanges()
        {
            try
            {
                // The addresses from FindAddressId are created on this same manager, which is how
                // this one call reaches them.
                cPersistenceHelper.SaveChanges_Basic(Form1.mPersMgr);
            }
            catch (Exception ex)
            {
                // The error is logged first and then shown to the user. It is not rethrown, so the
                // caller carries on after a failed save.
                cDebug.log_Exception(ex, "Customer import save");
                XtraMessageBox.Show("The imported customers could not all be saved: " + ex.Message);
            }
        }

        #region Confirm and results columns (the preview's column sets, on the confirm and results grids)
        /// <summary>
        /// Turns on at most one confirm column per call and never turns one off, so a caller that
        /// wants only the current mapping has to hide the confirm columns first. Example: "Zip"
        /// makes colZip1 visible, while a name with no branch, such as "DiscountPerc", changes
        /// nothing.
        /// </summary>
        private void SetConfirmColumnVisible(string FieldName)
        {
            try
            {
                // The placeholder and "-Do Not Import-" entries show no column.
                if (FieldName == "Select Column") { return; }
                if (FieldName == "-Do Not Import-") { return; }

                if (FieldName == "First Name")
                {
                    colFirstName1.Visible = true;
                }
                else if (FieldName == "Last Name")
                {
                    colLastName1.Visible = true;
                }
                else if (FieldName == "Company")
                {
                    colCompany1.Visible = true;
                }
                else if (FieldName == "Address 1")
                {
                    colAddress11.Visible = true;
                }
                else if (FieldName == "Address 2")
                {
                    colAddress21.Visible = true;
                }
                else if (FieldName == "City")
                {
                    colCity1.Visible = true;
                }
                else if (FieldName == "State")
                {
                    colState1.Visible = true;
                }
                else if (FieldName == "Zip")
                {
                    colZip1.Visible = true;
                }
                else if (FieldName == "Country")
                {
                    colCountry1.Visible = true;
                }
                else if (FieldName == "Phone")
                {
                    colPhone1.Visible = true;
                }
                else if (FieldName == "Fax")
                {
                    colFax1.Visible = true;
                }
                else if (FieldName == "Cell")
                {
                    colCell1.Visible = true;
                }
                else if (FieldName == "Email")
                {
                    colEmail1.Visible = true;
                }
                else if (FieldName == "CustomerId")
                {
                    // The order of these branches has no effect on the grid: CustomerId is tested
                    // here in the middle, but SetConfirmColumnOrder places it first.
                    colCustomerId1.Visible = true;
                }
                else if (FieldName == "Store Credit")
                {
                    colStoreCredit1.Visible = true;
                }
                else if (FieldName == "Track Date 1")
                {
                    colTrackDate11.Visible = true;
                }
                else if (FieldName == "Track Date 2")
                {
                    colTrackDate21.Visible = true;
                }
                else if (FieldName == "Track Date 3")
                {
                    colTrackDate31.Visible = true;
                }
                else if (FieldName == "Track Date 4")
                {
                    colTrackDate41.Visible = true;
                }
                else if (FieldName == "Track Date 5")
                {
                    colTrackDate51.Visible = true;
                }
                else if (FieldName == "Last Sale Date")
                {
                    colLastSaleDate1.Visible = true;
                }
                else if (FieldName == "UDF1")
                {
                    colUDF11.Visible = true;
                }
                else if (FieldName == "UDF2")
                {
                    colUDF21.Visible = true;
                }
                else if (FieldName == "UDF3")
                {
                    colUDF31.Visible = true;
                }
                else if (FieldName == "UDF4")
                {
                    colUDF41.Visible = true;
                }
                else if (FieldName == "UDF5")
                {
                    colUDF51.Visible = true;
                }
                else if (FieldName == "UDF6")
                {
                    colUDF61.Visible = true;
                }
                else if (FieldName == "UDF7")
                {
                    colUDF71.Visible = true;
                }
                else if (FieldName == "UDF8")
                {
                    colUDF81.Visible = true;
                }
                else if (FieldName == "OnAccount Balance")
                {
                    colOnAccountBalance1.Visible = true;
                }
                else if (FieldName == "OnAccount Limit")
                {
                    colOnAccountLimit1.Visible = true;
                }
                else if (FieldName == "Allow OnAccount")
                {
                    colAllowOnAccount1.Visible = true;
                }
                else if (FieldName == "UsePriceLevel")
                {
                    colUsePriceLevel1.Visible = true;
                }
                else if (FieldName == "CustPriceLevel")
                {
                    colCustPriceLevel1.Visible = true;
                }
            }
            catch
            {

            }
        }

        private void SetConfirmColumnOrder()
        {
            // Numbers the visible confirm columns from 0 in the fixed field order below, whatever
            // order the file's columns were mapped in. Example: with CustomerId, Last Name and Zip
            // visible they get 0, 1 and 2; hidden columns get no number, so no gaps appear.
            int tCount = 0;

            // CustomerId always comes first when it is visible, whichever mapping editor chose it.
            if (colCustomerId1.Visible) { colCustomerId1.VisibleIndex = tCount; tCount++; }
            if (colFirstName1.Visible) { colFirstName1.VisibleIndex = tCount; tCount++; }
            if (colLastName1.Visible) { colLastName1.VisibleIndex = tCount; tCount++; }
            if (colCompany1.Visible) { colCompany1.VisibleIndex = tCount; tCount++; }
            if (colAddress11.Visible) { colAddress11.VisibleIndex = tCount; tCount++; }
            if (colAddress21.Visible) { colAddress21.VisibleIndex = tCount; tCount++; }
            if (colCity1.Visible) { colCity1.VisibleIndex = tCount; tCount++; }
            if (colState1.Visible) { colState1.VisibleIndex = tCount; tCount++; }
            if (colZip1.Visible) { colZip1.VisibleIndex = tCount; tCount++; }
            if (colCountry1.Visible) { colCountry1.VisibleIndex = tCount; tCount++; }
            if (colPhone1.Visible) { colPhone1.VisibleIndex = tCount; tCount++; }
            if (colFax1.Visible) { colFax1.VisibleIndex = tCount; tCount++; }
            if (colCell1.Visible) { colCell1.VisibleIndex = tCount; tCount++; }
            if (colEmail1.Visible) { colEmail1.VisibleIndex = tCount; tCount++; }
            if (colStoreCredit1.Visible) { colStoreCredit1.VisibleIndex = tCount; tCount++; }
            if (colTrackDate11.Visible) { colTrackDate11.VisibleIndex = tCount; tCount++; }
            if (colTrackDate21.Visible) { colTrackDate21.VisibleIndex = tCount; tCount++; }
            if (colTrackDate31.Visible) { colTrackDate31.VisibleIndex = tCount; tCount++; }
            if (colTrackDate41.Visible) { colTrackDate41.VisibleIndex = tCount; tCount++; }
            if (colTrackDate51.Visible) { colTrackDate51.VisibleIndex = tCount; tCount++; }
            if (colUDF11.Visible) { colUDF11.VisibleIndex = tCount; tCount++; }
            if (colUDF21.Visible) { colUDF21.VisibleIndex = tCount; tCount++; }
            if (colUDF31.Visible) { colUDF31.VisibleIndex = tCount; tCount++; }
            if (colUDF41.Visible) { colUDF41.VisibleIndex = tCount; tCount++; }
            if (colUDF51.Visible) { colUDF51.VisibleIndex = tCount; tCount++; }
            if (colUDF61.Visible) { colUDF61.VisibleIndex = tCount; tCount++; }
            if (colUDF71.Visible) { colUDF71.VisibleIndex = tCount; tCount++; }
            if (colUDF81.Visible) { colUDF81.VisibleIndex = tCount; tCount++; }
            if (colOnAccountBalance1.Visible) { colOnAccountBalance1.VisibleIndex = tCount; tCount++; }
            if (colUsePriceLevel1.Visible) { colUsePriceLevel1.VisibleIndex = tCount; tCount++; }
            if (colCustPriceLevel1.Visible) { colCustPriceLevel1.VisibleIndex = tCount; tCount++; }
        }

        /// <summary>
        /// Works like SetConfirmColumnVisible but on the results columns. SetResultsColumns hides
        /// them all before each round of calls, so only the current mappings end up visible.
        /// </summary>
        private void SetResultsColumnVisible(string FieldName)
        {
            try
            {
                // The placeholder and "-Do Not Import-" entries show no column.
                if (FieldName == "Select Column") { return; }
                if (FieldName == "-Do Not Import-") { return; }

                if (FieldName == "First Name")
                {
                    colFirstName2.Visible = true;
                }
                else if (FieldName == "Last Name")
                {
                    colLastName2.Visible = true;
                }
                else if (FieldName == "Company")
                {
                    colCompany2.Visible = true;
                }
                else if (FieldName == "Address 1")
                {
                    colAddress12.Visible = true;
                }
                else if (FieldName == "Address 2")
                {
                    colAddress22.Visible = true;
                }
                else if (FieldName == "City")
                {
                    colCity2.Visible = true;
                }
                else if (FieldName == "State")
                {
                    colState2.Visible = true;
                }
                else if (FieldName == "Zip")
                {
                    colZip2.Visible = true;
                }
                else if (FieldName == "Country")
                {
                    colCountry2.Visible = true;
                }
                else if (FieldName == "Phone")
                {
                    colPhone2.Visible = true;
                }
                else if (FieldName == "Fax")
                {
                    colFax2.Visible = true;
                }
                else if (FieldName == "Cell")
                {
                    colCell2.Visible = true;
                }
                else if (FieldName == "Email")
                {
                    colEmail2.Visible = true;
                }
                else if (FieldName == "CustomerId")
                {
                    colCustomerId2.Visible = true;
                }
                else if (FieldName == "Store Credit")
                {
                    colStoreCredit2.Visible = true;
                }
                else if (FieldName == "Track Date 1")
                {
                    colTrackDate12.Visible = true;
                }
                else if (FieldName == "Track Date 2")
                {
                    colTrackDate22.Visible = true;
                }
                else if (FieldName == "Track Date 3")
                {
                    colTrackDate32.Visible = true;
                }
                else if (FieldName == "Track Date 4")
                {
                    colTrackDate42.Visible = true;
                }
                else if (FieldName == "Track Date 5")
                {
                    colTrackDate52.Visible = true;
                }
                else if (FieldName == "Last Sale Date")
                {
                    colLastSaleDate2.Visible = true;
                }
                else if (FieldName == "UDF1")
                {
                    colUDF12.Visible = true;
                }
                else if (FieldName == "UDF2")
                {
                    colUDF22.Visible = true;
                }
                else if (FieldName == "UDF3")
                {
                    colUDF32.Visible = true;
                }
                else if (FieldName == "UDF4")
                {
                    colUDF42.Visible = true;
                }
                else if (FieldName == "UDF5")
                {
                    colUDF52.Visible = true;
                }
                else if (FieldName == "UDF6")
                {
                    colUDF62.Visible = true;
                }
                else if (FieldName == "UDF7")
                {
                    colUDF72.Visible = true;
                }
                else if (FieldName == "UDF8")
                {
                    colUDF82.Visible = true;
                }
                else if (FieldName == "OnAccount Balance")
                {
                    colOnAccountBalance2.Visible = true;
                }
                else if (FieldName == "OnAccount Limit")
                {
                    colOnAccountLimit2.Visible = true;
                }
                else if (FieldName == "Allow OnAccount")
                {
                    colAllowOnAccount2.Visible = true;
                }
                else if (FieldName == "UsePriceLevel")
                {
                    colUsePriceLevel2.Visible = true;
                }
                else if (FieldName == "CustPriceLevel")
                {
                    colCustPriceLevel2.Visible = true;
                }
            }
            catch
            {

            }
        }

        private void SetResultsColumnOrder()
        {
            // Numbers the visible results columns from 0 in the same fixed order as the confirm
            // grid, so both grids show their fields in one sequence.
            int tCount = 0;

            if (colCustomerId2.Visible) { colCustomerId2.VisibleIndex = tCount; tCount++; }
            if (colFirstName2.Visible) { colFirstName2.VisibleIndex = tCount; tCount++; }
            if (colLastName2.Visible) { colLastName2.VisibleIndex = tCount; tCount++; }
            if (colCompany2.Visible) { colCompany2.VisibleIndex = tCount; tCount++; }
            if (colAddress12.Visible) { colAddress12.VisibleIndex = tCount; tCount++; }
            if (colAddress22.Visible) { colAddress22.VisibleIndex = tCount; tCount++; }
            if (colCity2.Visible) { colCity2.VisibleIndex = tCount; tCount++; }
            if (colState2.Visible) { colState2.VisibleIndex = tCount; tCount++; }
            if (colZip2.Visible) { colZip2.VisibleIndex = tCount; tCount++; }
            if (colCountry2.Visible) { colCountry2.VisibleIndex = tCount; tCount++; }
            if (colPhone2.Visible) { colPhone2.VisibleIndex = tCount; tCount++; }
            if (colFax2.Visible) { colFax2.VisibleIndex = tCount; tCount++; }
            if (colCell2.Visible) { colCell2.VisibleIndex = tCount; tCount++; }
            if (colEmail2.Visible) { colEmail2.VisibleIndex = tCount; tCount++; }
            if (colStoreCredit2.Visible) { colStoreCredit2.VisibleIndex = tCount; tCount++; }
            if (colTrackDate12.Visible) { colTrackDate12.VisibleIndex = tCount; tCount++; }
            if (colTrackDate22.Visible) { colTrackDate22.VisibleIndex = tCount; tCount++; }
            if (colTrackDate32.Visible) { colTrackDate32.VisibleIndex = tCount; tCount++; }
            if (colTrackDate42.Visible) { colTrackDate42.VisibleIndex = tCount; tCount++; }
            if (colTrackDate52.Visible) { colTrackDate52.VisibleIndex = tCount; tCount++; }
            if (colUDF12.Visible) { colUDF12.VisibleIndex = tCount; tCount++; }
            if (colUDF22.Visible) { colUDF22.VisibleIndex = tCount; tCount++; }
            if (colUDF32.Visible) { colUDF32.VisibleIndex = tCount; tCount++; }
            if (colUDF42.Visible) { colUDF42.VisibleIndex = tCount; tCount++; }
            if (colUDF52.Visible) { colUDF52.VisibleIndex = tCount; tCount++; }
            if (colUDF62.Visible) { colUDF62.VisibleIndex = tCount; tCount++; }
            if (colUDF72.Visible) { colUDF72.VisibleIndex = tCount; tCount++; }
            if (colUDF82.Visible) { colUDF82.VisibleIndex = tCount; tCount++; }
            if (colOnAccountBalance2.Visible) { colOnAccountBalance2.VisibleIndex = tCount; tCount++; }
            if (colUsePriceLevel2.Visible) { colUsePriceLevel2.VisibleIndex = tCount; tCount++; }
            if (colCustPriceLevel2.Visible) { colCustPriceLevel2.VisibleIndex = tCount; tCount++; }
        }

        /// <summary>The results grid shows the fields that were mapped, in the fixed field order.</summary>
        private void SetResultsColumns()
        {
            // Every column of the view is hidden first, not only the mapped ones, so a field that
            // was mapped on an earlier run and is unmapped now does not stay on screen.
            foreach (DevExpress.XtraGrid.Columns.GridColumn tColumn in mImportedGV.Columns)
            { tColumn.Visible = false; }

            // Each editor is read by its displayed Text, the chosen field name; an editor showing
            // "Select Column" or "-Do Not Import-" adds nothing. Two editors mapped to the same
            // field simply turn the same column on twice. Example: mCol01Edit on "Email" and
            // mCol02Edit on "CustomerId" end with CustomerId at index 0 and Email at index 1.
            foreach (LookUpEdit tEdit in new LookUpEdit[] { mCol01Edit, mCol02Edit, mCol03Edit, mCol04Edit, mCol05Edit, mCol06Edit, mCol07Edit, mCol08Edit, mCol09Edit, mCol10Edit,
                mCol11Edit, mCol12Edit, mCol13Edit, mCol14Edit, mCol15Edit, mCol16Edit, mCol17Edit, mCol18Edit, mCol19Edit, mCol20Edit,
                mCol21Edit, mCol22Edit, mCol23Edit, mCol24Edit, mCol25Edit, mCol26Edit, mCol27Edit, mCol28Edit, mCol29Edit, mCol30Edit })
            { SetResultsColumnVisible(tEdit.Text); }

            // The numbering has to come after the visibility pass, because it numbers only the
            // columns that are already visible.
            SetResultsColumnOrder();
        }
        #endregion
    }
}
