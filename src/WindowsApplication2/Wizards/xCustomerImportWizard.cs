/*
 * Holds the setup and state of a DevExpress wizard form that imports customer rows. The caller
 * passes in a PersistenceManager and a list of cDataImportData rows, and the constructor stores
 * both before the form is shown. When the form loads, it builds the list of target field names and
 * binds it, binds the raw import rows, and creates fresh empty entity lists for customers,
 * addresses and zip codes. It then calls MakeColVisible and CheckFirstRow and clears the four
 * per-page Next flags. The tab headers are hidden, so the four pages (map columns, preview,
 * confirm, results) change only when code selects them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards {
    public partial class xCustomerImportWizard : DevExpress.XtraEditors.XtraForm {
        //Form Variables
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Created empty in ConfigureBindingSources and bound to mCustomerBS there, so each Load
        /// replaces it with a new instance and the binding source starts with zero customers.
        /// </summary>
        private EntityList<Model.Customer> mCustomer;
        private EntityList<Model.Customer> createdCustomers;
        /// <summary>
        /// Created empty in ConfigureBindingSources together with mZipCode. Unlike mCustomer,
        /// neither list is attached to a binding source in that method.
        /// </summary>
        private EntityList<Model.Addresses> mAddress;
        private EntityList<Model.ZipCodes> mZipCode;
        private EntityList<Model.AccountAudit> accountAuditList;
        private EntityList<Model.Loyalty> mLoyalty;
        /// <summary>
        /// Holds the caller's own list, not a copy. Load sets it as mDataImportBS's data source, so
        /// rows reached through that binding source are the same objects the caller holds.
        /// </summary>
        private List<cDataImportData> mImportData;
        private List<cDataImportCustomer> mConvertData;
        private List<cDataImportCustomer> mConfirmData;
        private List<cDataImportCustomer> mImported;
        private List<cDataImportCustomer> mImportErrorList;
        /// <summary>
        /// Holds the mapping choices built by LoadColNames and bound to mColNamesBS. Index 0 is the
        /// -Do Not Import- entry and indexes 1 to 39 are the target fields, 40 entries in all.
        /// </summary>
        private ArrayList mColNames;
        /// <summary>
        /// Holds the same 39 target names as plain strings, without the -Do Not Import- entry, so
        /// every name sits exactly one index lower here than in mColNames.
        /// </summary>
        private ArrayList mColNamesSimple;
        private ArrayList customerIdsFound;
        private ArrayList customerIdsToCreate;
        /// <summary>
        /// These counters start at zero when the form is constructed. Load does not touch them, so
        /// they keep whatever values they reach for the life of the form instance.
        /// </summary>
        private int tempCount = 0;
        private int processedCount = 0;
        private int processedTotal = 0;
        /// <summary>
        /// One flag per wizard page. Each is false from its initializer, and Load sets all four
        /// false again so the wizard starts with no page marked as having had Next pressed.
        /// </summary>
        private bool NextPressedTab01 = false;
        private bool NextPressedTab02 = false;
        private bool NextPressedTab03 = false;
        private bool NextPressedTab04 = false;

        //Form Controls
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// The four pages are declared in wizard order across this list: map columns here, then
        /// preview, then confirm items, then results. The constructor hides their headers.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tab01MapColumns;
        private DevExpress.XtraTab.XtraTabPage tab02PreviewItems;
        /// <summary>
        /// In the shown code mColNamesBS receives mColNames and mDataImportBS receives mImportData,
        /// both in Load, while mCustomerBS receives mCustomer in ConfigureBindingSources.
        /// </summary>
        private System.Windows.Forms.BindingSource mColNamesBS;
        private System.Windows.Forms.BindingSource mCustomerBS;
        private System.Windows.Forms.BindingSource mDataImportBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// gridView1 declares thirty colColNN columns, 01 to 25 here and 26 to 30 further down, the
        /// same count as the thirty mColNNEdit lookups and labelColNN labels.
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
        /// The lookups run from mCol25Edit down to mCol01Edit here, and mCol26Edit to mCol30Edit
        /// are declared later and out of order. Each editor has a labelColNN with the same number.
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
        /// <summary>
        /// A panel holding the progressConvert bar and the labelProgress text, with the same layout
        /// as panelProcessing_Confirm on the confirm page.
        /// </summary>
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
        /// <summary>
        /// The convert grid's columns use plain names such as colFirstName. The confirm grid
        /// repeats them with suffix 1 and the results grid with suffix 2, so a field shown in all
        /// three grids has three column declarations.
        /// </summary>
        private DevExpress.XtraGrid.GridControl mConvertDataGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mConvertDataGV;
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
        /// colConfirmCreate appears only in the convert grid's set and has no suffixed copies in
        /// the other two grids.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmCreate;
        private DevExpress.XtraTab.XtraTabPage tab03ConfirmItems;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton buttonCancel_Confirm;
        private DevExpress.XtraEditors.SimpleButton buttonNext_Confirm;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious_Confirm;
        /// <summary>
        /// mConfirmDataGC and mConfirmDataGV carry the suffix-1 copies of the convert grid's field
        /// columns that are listed below.
        /// </summary>
        private DevExpress.XtraGrid.GridControl mConfirmDataGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mConfirmDataGV;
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
        /// <summary>
        /// The results grid carries the suffix-2 copies of the field columns and sits on the page
        /// that also has the CSV and Excel export buttons.
        /// </summary>
        private DevExpress.XtraGrid.GridControl mImportedGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mImportedGV;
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
        /// <summary>
        /// colCustomerCode is declared only once, without the suffix-1 and suffix-2 copies that the
        /// other field columns have.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCode;
        /// <summary>
        /// From here the three-grid pattern continues in groups of plain, 1 and 2 for the
        /// on-account, last sale date, UDF4 to UDF8, country and price-level columns.
        /// </summary>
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

        /// <summary>
        /// InitializeComponent has to run first, because it creates the controls used on the
        /// following lines. Touching xtraTabControl1 before it runs would throw a
        /// NullReferenceException.
        /// </summary>
        public xCustomerImportWizard(PersistenceManager pPersMgr, List<cDataImportData> importData) {
            InitializeComponent();
            // Joins the configured program name, a fixed label and the current company name. For
            // example, program name P and company C give the title "P - Customer Import Wizard.
            // Company: C".
            this.Text = CompanySettings.Default.ProgramName + " - Customer Import Wizard. Company: " + cCompany.CompanyName;
            // Stores both arguments for later use. Nothing is loaded or bound until the Load event
            // fires.
            mPersMgr = pPersMgr;
            mImportData = importData;
            // With the headers hidden the user cannot click from page to page, so only code that
            // selects a page can move the wizard forward or back.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            cXtraForm.SetupControlMouseMove_Start(this);
        }//Main

        /// <summary>
        /// Overrides the window procedure so that every message sent to this form passes through
        /// here first.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message msg) {
            // Only this one message value calls the helper, and every other message goes straight
            // to the base handling.
            if (msg.Msg == 0x0082) {
                //handle this message: The Windows message WM_NCDESTROY is sent to a window when its nonclient area is being destroyed.
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            // Base processing runs for every message, including 0x0082 after the helper returns.
            // Returning early instead would skip the default handling that tears the window down.
            base.WndProc(ref msg);
        }//WndProc

        /// <summary>
        /// Prepares the data in a fixed order: the names for the mapping lookups first, then the
        /// import rows, then the empty entity lists. MakeColVisible and CheckFirstRow run only
        /// after the import rows are already bound.
        /// </summary>
        private void xCustomerImportWizard_Load(object sender, EventArgs e) {
            // Shows the wait cursor while the setup steps below run on the UI thread.
            Cursor.Current = Cursors.WaitCursor;
            //load list of db column names
            LoadColNames();

            //set up import binding source
            mDataImportBS.DataSource = mImportData;
            //set up the binding source for the customer imports
            ConfigureBindingSources();
            //make any column in the imported file visible
            MakeColVisible();
            //check to see if there is a header row
            CheckFirstRow();
            //cleanup flags for next cycles
            NextPressedTab01 = false;
            NextPressedTab02 = false;
            NextPressedTab03 = false;
            NextPressedTab04 = false;
        }//Event - Load

        /// <summary>
        /// Gives the form fresh, empty entity lists each time it is called, dropping references to
        /// any earlier lists.
        /// </summary>
        private void ConfigureBindingSources() {
            mCustomer = new EntityList<Model.Customer>();
            // Only mCustomer is bound here, so mCustomerBS starts with zero rows.
            mCustomerBS.DataSource = mCustomer;

            // mAddress and mZipCode start empty and are not bound to any binding source in this
            // method.
            mAddress = new EntityList<Model.Addresses>();
            mZipCode = new EntityList<Model.ZipCodes>();
        }//Function

        /// <summary>
        /// Rebuilds both name lists from scratch on each call, replacing any earlier instances, so
        /// calling it again does not produce duplicate entries.
        /// </summary>
        private void LoadColNames() {
            mColNames = new ArrayList();
            cColNames temp = new cColNames();

            //create list of db column names
            mColNames.Add(new cColNames("-Do Not Import-"));
            // The trailing numbers give each entry's index in mColNames. For example, CustomerId
            // is mColNames[1] and Zip is mColNames[9].
            mColNames.Add(new cColNames("CustomerId"));//1
            mColNames.Add(new cColNames("First Name"));//2
            mColNames.Add(new cColNames("Last Name"));//3
            mColNames.Add(new cColNames("Company"));//4
            mColNames.Add(new cColNames("Address 1"));//5
            mColNames.Add(new cColNames("Address 2"));//6
            mColNames.Add(new cColNames("City"));//7
            mColNames.Add(new cColNames("State"));//8
            mColNames.Add(new cColNames("Zip"));//9
            mColNames.Add(new cColNames("Country"));//10
            mColNames.Add(new cColNames("Phone"));//11
            mColNames.Add(new cColNames("Fax"));//12
            mColNames.Add(new cColNames("Cell"));//13
            mColNames.Add(new cColNames("Email"));//14
            mColNames.Add(new cColNames("Store Credit"));//15
            mColNames.Add(new cColNames("Last Sale Date"));//16
            mColNames.Add(new cColNames("Track Date 1"));//17
            mColNames.Add(new cColNames("Track Date 2"));//18
            mColNames.Add(new cColNames("Track Date 3"));//19
            mColNames.Add(new cColNames("Track Date 4"));//20
            mColNames.Add(new cColNames("Track Date 5"));//21
            mColNames.Add(new cColNames("UDF1"));//22
            mColNames.Add(new cColNames("UDF2"));//23
            mColNames.Add(new cColNames("UDF3"));//24
            // The unnumbered entries continue the count: UDF4 is index 25, UDF8 is 29, Allow
            // OnAccount is 30 and TaxOverrideReceipt is 39, giving 40 entries in all.
            mColNames.Add(new cColNames("UDF4"));
            mColNames.Add(new cColNames("UDF5"));
            mColNames.Add(new cColNames("UDF6"));
            mColNames.Add(new cColNames("UDF7"));
            mColNames.Add(new cColNames("UDF8"));
            mColNames.Add(new cColNames("Allow OnAccount"));
            mColNames.Add(new cColNames("OnAccount Balance"));
            mColNames.Add(new cColNames("OnAccount Limit"));
            mColNames.Add(new cColNames("UsePriceLevel"));
            mColNames.Add(new cColNames("CustPriceLevel"));
            mColNames.Add(new cColNames("LoyaltyPoints"));
            mColNames.Add(new cColNames("LoyaltyLookup"));
            mColNames.Add(new cColNames("DiscountPerc"));
            mColNames.Add(new cColNames("TaxGroup"));
            mColNames.Add(new cColNames("TaxOverrideReceipt"));

            //bind up the list
            mColNamesBS.DataSource = mColNames;

            //make a list of just the column names for use with the grid output columns
            mColNamesSimple = new ArrayList();
            // Here the trailing numbers are one higher than the zero-based index. CustomerId is
            // mColNamesSimple[0], and Zip is mColNamesSimple[8], one below its mColNames index of
            // 9.
            mColNamesSimple.Add("CustomerId");//1
            mColNamesSimple.Add("First Name");//2
            mColNamesSimple.Add("Last Name");//3
            mColNamesSimple.Add("Company");//4
            mColNamesSimple.Add("Address 1");//5
            mColNamesSimple.Add("Address 2");//6
            mColNamesSimple.Add("City");//7
            mColNamesSimple.Add("State");//8
            mColNamesSimple.Add("Zip");//9
            mColNamesSimple.Add("Country");//10
            mColNamesSimple.Add("Phone");//11
            mColNamesSimple.Add("Fax");//12
            mColNamesSimple.Add("Cell");//13
            mColNamesSimple.Add("Email");//14
            mColNamesSimple.Add("Store Credit");//15
            mColNamesSimple.Add("Last Sale Date");//16
            mColNamesSimple.Add("Track Date 1");//17
            mColNamesSimple.Add("Track Date 2");//18
            mColNamesSimple.Add("Track Date 3");//19
            mColNamesSimple.Add("Track Date 4");//20
            mColNamesSimple.Add("Track Date 5");//21
            mColNamesSimple.Add("UDF1");//22
            mColNamesSimple.Add("UDF2");//23
            mColNamesSimple.Add("UDF3");//24
            // The tail matches mColNames in the same order and ends with TaxOverrideReceipt at
            // index 38, for 39 entries. Adding or moving a name in only one of the two lists would
            // break the one-index offset for every name after it.
            mColNamesSimple.Add("UDF4");
            mColNamesSimple.Add("UDF5");
            mColNamesSimple.Add("UDF6");
            mColNamesSimple.Add("UDF7");
            mColNamesSimple.Add("UDF8");
            mColNamesSimple.Add("Allow OnAccount");
            mColNamesSimple.Add("OnAccount Balance");
            mColNamesSimple.Add("OnAccount Limit");
            mColNamesSimple.Add("UsePriceLevel");
            mColNamesSimple.Add("CustPriceLevel");
            mColNamesSimple.Add("LoyaltyPoints");
            mColNamesSimple.Add("LoyaltyLookup");
            mColNamesSimple.Add("DiscountPerc");
            mColNamesSimple.Add("TaxGroup");
            mColNamesSimple.Add("TaxOverrideReceipt");

        }
    }
}
