/*
 * A WinForms wizard form that imports vendor records from rows that arrive already parsed from a
 * CSV file. The constructor stores the caller's persistence manager and row list, and hides the
 * tab headers so a tab control can carry the wizard's pages. On Load, the form builds the
 * selectable target-column list, binds the raw rows to their grid, creates empty vendor, contact,
 * address and zip code lists, and resets the per-tab "Next pressed" flags. Per-stage lists carry
 * records between pages: converted rows, confirmed rows, imported rows and rows with errors.
 * Thirty lookup editors each pair one source column with one of thirty target field names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2;

namespace WindowsApplication2.Wizards
{
    public partial class xVendorImportWizard : DevExpress.XtraEditors.XtraForm
    {
        //These are the business objects that will be worked with
        //*********************************************
        private PersistenceManager mPersMgr;                //ORM for interacting with database
        /// <summary>
        /// Created empty in ConfigureBindingSources and set as the DataSource of mCustomerBS.
        /// Replacing this reference later without rebinding mCustomerBS would leave that binding on
        /// the old list.
        /// </summary>
        private EntityList<Vendor> mVendor;                 //Vendor business object main edit object
        private EntityList<Vendor> createdVendors;          //Collection on added vendors to be saved
        /// <summary>
        /// Recreated empty on every ConfigureBindingSources call, so contacts collected earlier are
        /// dropped if that method runs again.
        /// </summary>
        private EntityList<VendorContacts> createdVendorContacts;          //Collection on added vendor contacts to be saved

        /// <summary>
        /// Created empty in ConfigureBindingSources together with mZipCode, and bound to nothing in
        /// the code here.
        /// </summary>
        private EntityList<Addresses> mAddress;             //Address business object to be used with vendor
        private EntityList<ZipCodes> mZipCode;              //ZipCode business object to be used with vendor



        //These lists are to followed by data moving through the wizard
        //***********************************************
        private List<cDataImportData> mImportData;          //Holds data pulled from the imported CSV file
        /// <summary>
        /// Each stage list holds cDataImportVendor rows. Records move from converted, to confirmed,
        /// to imported, and mImportErrorList holds the rows where errors were found.
        /// </summary>
        private List<cDataImportVendor> mConvertData;       //Holds converted data from VendorImportData    
        private List<cDataImportVendor> mConfirmData;       //Holds data confirmed to be imported    
        private List<cDataImportVendor> mImported;          //Holds data actually imported
        private List<cDataImportVendor> mImportErrorList;   //Holds data with errors found     

        /// <summary>
        /// Created empty in ConfigureBindingSources. It is a plain List rather than an EntityList,
        /// so its items are not tracked by mPersMgr.
        /// </summary>
        private List<cVendorContactImport> contactImportList;   //This the list of the old vender contact details that will need to be transfered in bulk after app session execution    

        //Additional fields to assist in porgram
        //**********************************************
        private ArrayList mColNames;               ///////to provide selectable list in comboboxes RepositoryItemLookUpEdit
        /// <summary>
        /// Holds the same 30 target names as mColNames but as plain strings and without the "-Do
        /// Not Import-" entry. Thirty names match the thirty lookup editors, mCol01Edit through
        /// mCol30Edit.
        /// </summary>
        private ArrayList mColNamesSimple;         ///////plain column names used for mapping
        private ArrayList vendorNamesFound;
        private ArrayList vendorNamesToCreate;
        /// <summary>
        /// These counters and the two name lists are not set in any of the code here, so they keep
        /// their defaults (0 or null) until other members of the partial class assign them.
        /// </summary>
        private int tempCount;
        private int processedCount;
        private int processedTotal;
        /// <summary>
        /// Each of the four flags matches one wizard tab, and xVendorImportWizard_Load sets every
        /// one of them to false.
        /// </summary>
        private Boolean NextPressedTab01;
        private Boolean NextPressedTab02;
        private Boolean NextPressedTab03;
        private Boolean NextPressedTab04;

        
        //Form variables
        //**********************************************
        private BindingSource mColNamesBS;                 //Binds the mColNames to comboboxes
        /// <summary>
        /// Pointed at the caller's mImportData in the Load handler, before ConfigureBindingSources
        /// runs.
        /// </summary>
        private BindingSource mDataImportBS;                 //Binds the imported data to the gdi gridview
        private BindingSource mConvertDataBS;                 //Binds the converted data to the gdi gridview      
        private BindingSource mConfirmDataBS;                 //Binds the confirm data to the gdi gridview 
        private BindingSource mImportedBS;                    //Binds imported data to the gdi gridview 
        /// <summary>
        /// Despite the name, it is bound to mVendor, the Vendor EntityList, in
        /// ConfigureBindingSources.
        /// </summary>
        private BindingSource mCustomerBS;                    //Binds vendor data to imported gridview 

        //Controls
        //**********************************************
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tab01MapColumns;
        private DevExpress.XtraEditors.PanelControl panelProcessing;
        private DevExpress.XtraEditors.ProgressBarControl progressConvert;
        private DevExpress.XtraEditors.LabelControl labelProgress;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.CheckEdit mHeaderRow;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Thirty LookUpEdit/LabelControl pairs, numbered 01 to 30, one for each column of the
        /// imported data. The editors offer the entries of mColNames, which includes "-Do Not
        /// Import-".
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
        /// <summary>
        /// The grid columns colCol01 to colCol30 line up with the thirty numbered lookup editors
        /// above.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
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
        private DevExpress.XtraTab.XtraTabPage tab02PreviewItems;
        /// <summary>
        /// The converted-data grid on the preview tab. The textCustomerFound and textCustomerCreate
        /// boxes sit beside it on the same page.
        /// </summary>
        private DevExpress.XtraGrid.GridControl mConvertDataGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mConvertDataGV;
        private DevExpress.XtraEditors.TextEdit textCustomerFound;
        private DevExpress.XtraEditors.TextEdit textCustomerCreate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton buttonSelectNone_Preview;
        private DevExpress.XtraEditors.SimpleButton buttonSelectAll_Preview;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton buttonCancel_Preview;
        private DevExpress.XtraEditors.SimpleButton buttonNext_Preview;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious_Preview;
        /// <summary>
        /// The confirm page has its own processing panel, progress bar and status label, apart from
        /// the ones on the column-mapping page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tab03ConfirmItems;
        private DevExpress.XtraEditors.PanelControl panelProcessing_Confirm;
        private DevExpress.XtraEditors.ProgressBarControl progressConfirm;
        private DevExpress.XtraEditors.LabelControl labelStatus_Confirm;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton buttonCancel_Confirm;
        private DevExpress.XtraEditors.SimpleButton buttonNext_Confirm;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious_Confirm;
        private DevExpress.XtraGrid.GridControl mConfirmDataGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mConfirmDataGV;
        private DevExpress.XtraTab.XtraTabPage tab04Results;
        private DevExpress.XtraEditors.SimpleButton buttonExportCSV;
        private DevExpress.XtraEditors.SimpleButton buttonExportExcel;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// The results page grid. It comes with CSV and Excel export buttons.
        /// </summary>
        private DevExpress.XtraGrid.GridControl mImportedGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mImportedGV;
        private DevExpress.XtraEditors.SimpleButton buttonCanel_Results;
        private DevExpress.XtraEditors.SimpleButton buttonNext_Results;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious_Results;
        /// <summary>
        /// The vendor field columns come in sets with suffixes none, 1 and 2. Each set covers
        /// Description through CreateSuccessful, and each is a separate GridColumn object, so
        /// changing a field means editing every set.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colContact;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colCell;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmCreate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateSuccessful;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress11;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress21;
        private DevExpress.XtraGrid.Columns.GridColumn colCity1;
        private DevExpress.XtraGrid.Columns.GridColumn colState1;
        private DevExpress.XtraGrid.Columns.GridColumn colZip1;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone1;
        private DevExpress.XtraGrid.Columns.GridColumn colContact1;
        private DevExpress.XtraGrid.Columns.GridColumn colFax1;
        private DevExpress.XtraGrid.Columns.GridColumn colCell1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingTerms1;
        private DevExpress.XtraGrid.Columns.GridColumn colAbvName1;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName1;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmCreate1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateSuccessful1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress12;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress22;
        private DevExpress.XtraGrid.Columns.GridColumn colCity2;
        private DevExpress.XtraGrid.Columns.GridColumn colState2;
        private DevExpress.XtraGrid.Columns.GridColumn colZip2;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone2;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2;
        private DevExpress.XtraGrid.Columns.GridColumn colFax2;
        private DevExpress.XtraGrid.Columns.GridColumn colCell2;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail2;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingTerms2;
        private DevExpress.XtraGrid.Columns.GridColumn colAbvName2;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName2;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName2;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmCreate2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateSuccessful2;
        /// <summary>
        /// The UDF, Contact2 and Country columns follow the same three-suffix pattern as the vendor
        /// field columns above.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf1;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf2;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf3;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf11;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf21;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf31;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf12;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf22;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf32;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf42;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf52;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf62;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf72;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf82;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf4;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf5;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf6;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf7;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf8;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf41;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf51;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf61;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf71;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf81;
        private DevExpress.XtraGrid.Columns.GridColumn colContact21;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2Cell;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2Email;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2Fax;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2Phone;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2PhoneExt;
        private DevExpress.XtraGrid.Columns.GridColumn colContact22;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2Cell1;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2Email1;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2Fax1;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2Phone1;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2PhoneExt1;
        private DevExpress.XtraGrid.Columns.GridColumn colContact23;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2Cell2;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2Email2;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2Fax2;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2Phone2;
        private DevExpress.XtraGrid.Columns.GridColumn colContact2PhoneExt2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        /// <summary>
        /// Labels and editors 26 to 30 serve the five Contact2 detail targets that close
        /// mColNamesSimple. They are declared apart from 01 to 25 but are used the same way.
        /// </summary>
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
        private DevExpress.XtraGrid.Columns.GridColumn colCol26;
        private DevExpress.XtraGrid.Columns.GridColumn colCol27;
        private DevExpress.XtraGrid.Columns.GridColumn colCol28;
        private DevExpress.XtraGrid.Columns.GridColumn colCol29;
        private DevExpress.XtraGrid.Columns.GridColumn colCol30;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry2;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry1;
        /// <summary>
        /// Container for designer components. It stays null until InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Window Events
        /// <summary>
        /// Expects an open persistence manager and the parsed CSV rows. Neither argument is checked
        /// for null here, and both are only stored until Load runs.
        /// </summary>
        public xVendorImportWizard(PersistenceManager pPersMgr, List<cDataImportData> importData)
        {
            // Must run first, because it creates xtraTabControl1 and the other controls that the
            // lines below touch.
            InitializeComponent();
            // The title joins the program name from settings with the current company name.
            this.Text = CompanySettings.Default.ProgramName + " - Vendor Import Wizard. Company: " + cCompany.CompanyName;
            mPersMgr = pPersMgr;
            // Only the list reference is stored, so rows the caller adds or removes after this
            // point are the rows the wizard sees.
            mImportData = importData;

            // With headers hidden, moving between the four pages depends on the Next and Previous
            // buttons.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Called last, after InitializeComponent has created every control on the form.
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Resets the taskbar icon when the window handles this message
        /// </summary>
        /// <param name="msg"></param>
        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY is sent as the window is being torn down, after its child windows are
            // gone. The taskbar icon is reset at that point.
            if (msg.Msg == 0x0082)              // WM_NCDESTROY
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            // Runs for every message, whether or not it matched above, so the default window
            // processing always happens.
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Loads column names, binds the imported data and checks the first row
        /// </summary>
        private void xVendorImportWizard_Load(object sender, EventArgs e)
        {
            // Shows the wait cursor while the binding and the checks below run.
            Cursor.Current = Cursors.WaitCursor;
            
            // Must run before anything reads mColNamesBS, because this call creates the name lists
            // and gives that binding source its data.
            LoadColNames();
            // Binds the caller's rows directly to the raw-data grid, with no copy or filtering.
            mDataImportBS.DataSource = mImportData;
            // Creates the empty entity lists and binds mCustomerBS. Calling it again discards any
            // vendors or contacts collected so far.
            ConfigureBindingSources();
            // Runs after the raw data is bound, so it works against the rows now in mDataImportBS.
            MakeColVisible();

            // Runs after the column names, bindings and visibility are set up.
            CheckFirstRow();

            // Resetting all four flags on each Load makes every page start as not yet passed.
            NextPressedTab01 = false;
            NextPressedTab02 = false;
            NextPressedTab03 = false;
            NextPressedTab04 = false;
        }
        #endregion

        /// <summary>
        /// Creates blank EntityLists and sets BindingSources
        /// </summary>
        private void ConfigureBindingSources()
        {
            // Each call replaces the previous lists with new empty ones, and mCustomerBS is
            // rebound below to match.
            mVendor = new EntityList<Vendor>();

            createdVendorContacts = new EntityList<VendorContacts>();
            contactImportList = new List<cVendorContactImport>();



            // Ties the Vendor list to mCustomerBS. Vendors later added to mVendor become visible
            // through this binding source.
            mCustomerBS.DataSource = mVendor;

            // The address and zip code lists are created empty and bound to nothing here.
            mAddress = new EntityList<Addresses>();
            mZipCode = new EntityList<ZipCodes>();
        }

        /// <summary>
        /// Loads this.colNames collection and sets bindings for all masterfile comboboxes
        /// </summary>
        private void LoadColNames()
        {
            // Rebuilt from scratch on each call, so calling this twice does not produce duplicate
            // entries.
            mColNames = new ArrayList();
            cColNames x = new cColNames();
            // Index 0 is the opt-out choice, so a column mapped to it is left out of the import.
            // The 30 real target names follow it.
            mColNames.Add(new cColNames("-Do Not Import-"));
            
            mColNames.Add(new cColNames("Description"));
            mColNames.Add(new cColNames("Abv Name"));
            mColNames.Add(new cColNames("Address 1"));
            mColNames.Add(new cColNames("Address 2"));
            mColNames.Add(new cColNames("City"));
            mColNames.Add(new cColNames("State"));
            mColNames.Add(new cColNames("Zip"));
            mColNames.Add(new cColNames("Country"));
            mColNames.Add(new cColNames("Phone"));
            mColNames.Add(new cColNames("Contact"));
            mColNames.Add(new cColNames("First Name"));
            mColNames.Add(new cColNames("Last Name"));
            mColNames.Add(new cColNames("Fax"));
            mColNames.Add(new cColNames("Cell"));
            mColNames.Add(new cColNames("Email"));
            mColNames.Add(new cColNames("Billing Terms"));
            // UDF1 through UDF8 are generic user-defined fields and are offered like any other
            // target.
            mColNames.Add(new cColNames("UDF1"));
            mColNames.Add(new cColNames("UDF2"));
            mColNames.Add(new cColNames("UDF3"));
            mColNames.Add(new cColNames("UDF4"));
            mColNames.Add(new cColNames("UDF5"));
            mColNames.Add(new cColNames("UDF6"));
            mColNames.Add(new cColNames("UDF7"));
            mColNames.Add(new cColNames("UDF8"));
            // The Contact2 group ends the list, giving 30 real targets after the opt-out entry.
            mColNames.Add(new cColNames("Contact2"));
            mColNames.Add(new cColNames("Contact2Cell"));
            mColNames.Add(new cColNames("Contact2Email"));
            mColNames.Add(new cColNames("Contact2Fax"));
            mColNames.Add(new cColNames("Contact2Phone"));
            mColNames.Add(new cColNames("Contact2PhoneExt"));


            // Set only after the list is complete, so every editor bound through mColNamesBS sees
            // all 31 choices.
            mColNamesBS.DataSource = mColNames;

            // The same 30 names in the same order as mColNames but without the opt-out entry. An
            // index i here matches index i + 1 in mColNames; for example, "City" is 4 here and 5
            // there.
            mColNamesSimple = new ArrayList();
            mColNamesSimple.Add("Description");
            mColNamesSimple.Add("Abv Name");
            mColNamesSimple.Add("Address 1");
            mColNamesSimple.Add("Address 2");
            mColNamesSimple.Add("City");
            mColNamesSimple.Add("State");
            mColNamesSimple.Add("Zip");
            mColNamesSimple.Add("Country");
            mColNamesSimple.Add("Phone");
            mColNamesSimple.Add("Contact");
            mColNamesSimple.Add("First Name");
            mColNamesSimple.Add("Last Name");
            mColNamesSimple.Add("Fax");
            mColNamesSimple.Add("Cell");
            mColNamesSimple.Add("Email");
            mColNamesSimple.Add("Billing Terms");
            mColNamesSimple.Add("UDF1");
            mColNamesSimple.Add("UDF2");
            mColNamesSimple.Add("UDF3");
            mColNamesSimple.Add("UDF4");
            mColNamesSimple.Add("UDF5");
            mColNamesSimple.Add("UDF6");
            mColNamesSimple.Add("UDF7");
            mColNamesSimple.Add("UDF8");
            // Any name added to mColNames must also be added here at the matching position, or the
            // one-off index match between the two lists breaks.
            mColNamesSimple.Add("Contact2");
            mColNamesSimple.Add("Contact2Cell");
            mColNamesSimple.Add("Contact2Email");
            mColNamesSimple.Add("Contact2Fax");
            mColNamesSimple.Add("Contact2Phone");
            mColNamesSimple.Add("Contact2PhoneExt");
        }
    }
}
