/*
 * Lets a user, for one export set, map each chart-of-accounts export row to an imported GL account
 * and an export vendor. On Load the form opens a checkpoint on the persistence manager, creates
 * and binds its lists, and fills them from the cache and data source. The grid edits cCOAExport
 * wrappers rather than the COAExport entities; Save copies changed values back, and Cancel removes
 * added entities and rejects modified ones. The import buttons fetch accounts or vendors through
 * cQBLink and merge them into the lists, by account name or by ListId. Load must run before any
 * button, because the list fields are null until ConfigureBindingSources runs.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Deployment.Application;

using DevExpress.XtraEditors.Controls;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using IdeaBlade.UI;

using WindowsApplication2.Helper_Classes;

using Model;

namespace WindowsApplication2.ExportSetFiles
{
    public partial class xExportCOAForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts with an empty handler, so invoking it with no subscribers does nothing;
        /// mainFormTrigger_Handler forwards evMainForm values to it.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = new MainFormTrigger( delegate { } );

        /// <summary>
        /// Every query and Create in the form goes through this manager, and Load opens a
        /// checkpoint on it.
        /// </summary>
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;

        /// <summary>
        /// Its Id scopes every query here and is stored on every import, export and vendor row the
        /// form creates.
        /// </summary>
        private Model.ExportSet mExportSet;

        /// <summary>
        /// Filled from the cache only; PopulateCOAExport reads it.
        /// </summary>
        private EntityList<Model.ChartOfAccounts> mCOAList;
        /// <summary>
        /// Rows offered by the GL account lookup, minus "Transfer Offset" and "Time Clock/Payroll";
        /// LoadCOAImport refills it.
        /// </summary>
        private EntityList<Model.COAImport> mCOAImport;
        /// <summary>
        /// ImportAccounts adds its new rows here, not to mCOAImport; they reach the lookup only
        /// when LoadCOAImport queries the cache again.
        /// </summary>
        private EntityList<Model.COAImport> mCOAImportAll;
        /// <summary>
        /// After LoadData this excludes three account names; rows created by CreateNewCOAExport and
        /// AddCustomTender are appended.
        /// </summary>
        private EntityList<Model.COAExport> mCOAExport;
        /// <summary>
        /// buttonGetVendor_Click matches fetched vendors against this list by ListId.
        /// </summary>
        private EntityList<Model.ExportVendor> mExportVendor;

        /// <summary>
        /// The grid's rows; edits stay in these wrappers until mSaveButton_Click copies them to the
        /// wrapped entities.
        /// </summary>
        private List<cCOAExport> mcCOAExport;
        private List<cCOAImport> mcCOAImport;

        /// <summary>
        /// Holds the result of DoAccountQuery2; ImportAccounts casts each element to cQBAccounts.
        /// </summary>
        private System.Collections.ArrayList mAccountImport;
        /// <summary>
        /// Holds the result of DoVendorQuery2; each element is read as cQBVendors.
        /// </summary>
        private System.Collections.ArrayList mVendorImport;

        private DateTime mFallback;

        /// <summary>
        /// Only stores references and sets the title to the program name plus a suffix; no data is
        /// loaded until the Load event.
        /// </summary>
        public xExportCOAForm( IdeaBlade.Persistence.PersistenceManager pPersMgr, Model.ExportSet pExportSet )
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Chart of Accounts";

            mPersMgr = pPersMgr;
            mExportSet = pExportSet;
        }

        protected override void WndProc( ref Message msg )
        {
            // When the message id matches this value, the taskbar icon is reset before default
            // processing runs.
            if ( msg.Msg == 0x0082 )
            {
                TaskbarIconHelper.ResetTaskbarIcon( this );
            }

            base.WndProc( ref msg );
        }

        /// <summary>
        /// ConfigureBindingSources must run before LoadData, because LoadData fills the lists it
        /// creates.
        /// </summary>
        private void xExportCOAForm_Load( object sender, EventArgs e )
        {
            mFallback = System.DateTime.Now;

            cPersistenceHelper.BeginCheckpoint( mPersMgr );

            ConfigureBindingSources();

            LoadData();
        }
        /// <summary>
        /// Creates new empty lists and binds each one to its BindingSource. Calling it again
        /// replaces every list and drops whatever the old lists held; the Create methods call it
        /// when their list is still null.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mCOAList = new EntityList<Model.ChartOfAccounts>();
            mCOAListBS.DataSource = mCOAList;

            mCOAImport = new EntityList<COAImport>();
            mCOAImportAll = new EntityList<COAImport>();
            mCOAImportBS.DataSource = mCOAImport;

            mCOAExport = new EntityList<COAExport>();
            mCOAExportBS.DataSource = mCOAExport;

            mcCOAExport = new List<cCOAExport>();
            mcCOAExportBS.DataSource = mcCOAExport;

            mcCOAImport = new List<cCOAImport>();
            mcCOAImportBS.DataSource = mcCOAImport;

            mExportVendor = new EntityList<Model.ExportVendor>();
            mExportVendorBS.DataSource = mExportVendor;
        }
        private void LoadData()
        {
            // CacheOnly reads only entities already held by the manager and does not query the
            // data source.
            mCOAList.ReplaceRange( mPersMgr.GetEntities<ChartOfAccounts>(
                QueryStrategy.CacheOnly ) );

            // mCOAImportAll keeps every import row, including the hidden names. ImportAccounts
            // matches rows in this list by account name.
            mCOAImportAll.ReplaceRange( mExportSet.COAImports );
            // Takes every export row of the set, and the next steps drop three names. Example:
            // rows "Cash", "Accounts Receivable" and "Transfer Offset" leave only "Cash".
            mCOAExport.ReplaceRange( mExportSet.COAExports );

            Predicate<COAExport> vExclusion = delegate( COAExport pItem )
            {
                switch ( pItem.AccountName )
                {
                    case "Transfer Offset":
                    case "Time Clock/Payroll":
                    case "Accounts Receivable":
                        return false;
                    default:
                        return true;
                }
            };

            List<COAExport> vExports = mCOAExport.FindAll( vExclusion );
            mCOAExport.ReplaceRange( vExports );

            LoadCOAImport();

            // Runs after the filter, so the rows it creates and wraps join the filtered list.
            PopulateCOAExportAlt();

            // Vendors are limited to the current company and this export set. The Normal strategy
            // allows a data source query, unlike the cache-only loads above.
            RdbQuery vExportVendors = new RdbQuery( typeof( ExportVendor ) );
            vExportVendors.AddClause( cPersistenceHelper.CompanyCodeClause );
            vExportVendors.AddClause( ExportVendorDataRow.ExportSetIdEntityColumn, EntityQueryOp.EQ, mExportSet.Id );
            mExportVendor.ReplaceRange( mPersMgr.GetEntities<ExportVendor>(
                vExportVendors, QueryStrategy.Normal ) );

        }

        /// <summary>
        /// Reads this set's import rows from the cache, so rows created during the session appear
        /// too. Only two names are dropped here, so "Accounts Receivable" stays selectable even
        /// though its export row is hidden.
        /// </summary>
        private void LoadCOAImport()
        {
            RdbQuery qry = new RdbQuery( typeof( COAImport ) );
            qry.AddClause( "CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode );
            qry.AddClause( "ExportSetId", EntityQueryOp.EQ, mExportSet.Id );

            EntityList<COAImport> vCOAImports = new EntityList<COAImport>();
            vCOAImports.ReplaceRange( mPersMgr.GetEntities<COAImport>(
                qry, QueryStrategy.CacheOnly ) );

            //59311 - Additional eCommerce Requested Changes
            Predicate<COAImport> vExclusion = delegate( COAImport pItem )
            {
                switch ( pItem.AccountName )
                {
                    case "Transfer Offset":
                    case "Time Clock/Payroll":
                        return false;
                    default:
                        return true;
                }
            };

            List<COAImport> vCOAImportList = vCOAImports.FindAll( vExclusion );
            mCOAImport.ReplaceRange( vCOAImportList );
        }
        /// <summary>
        /// Fills mCOAImport with every matching row, wraps all of them except two names, and then
        /// points the lookup at the wrapper source instead of mCOAImportBS.
        /// </summary>
        private void LoadCOAImportAlt()
        {
            RdbQuery qry = new RdbQuery( typeof( COAImport ) );
            qry.AddClause( "CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode );
            qry.AddClause( "ExportSetId", EntityQueryOp.EQ, mExportSet.Id );

            mCOAImport.ReplaceRange( mPersMgr.GetEntities<COAImport>(
                qry, QueryStrategy.CacheOnly ) );

            foreach ( COAImport vItem in mCOAImport )
            {
                //59311 - Additional eCommerce Requested Changes
                switch ( vItem.AccountName )
                {
                    case "Transfer Offset":
                    case "Time Clock/Payroll":
                        break;
                    default:
                        mcCOAImport.Add( new cCOAImport( vItem ) );
                        break;
                }
            }

            repositoryCOAImport.DataSource = mcCOAImportBS;
        }
        /// <summary>
        /// BindingSource.Find returns -1 when no export row has this account's Id as COAId; that
        /// case gets a new export row.
        /// </summary>
        private void PopulateCOAExport()
        {
            foreach ( ChartOfAccounts vAccount in mCOAList )
            {
                int vExportIndex = mCOAExportBS.Find( "COAId", vAccount.Id );

                if ( vExportIndex < 0 )
                {
                    CreateNewCOAExport( vAccount );
                }
            }
        }
        /// <summary>
        /// Builds the list of accounts that need export rows, creates any that are missing, and
        /// then builds the grid's wrappers.
        /// </summary>
        private void PopulateCOAExportAlt()
        {
            List<cChartOfAccounts> vCOAList = cChartOfAccounts.GetFullList( mPersMgr );

            // The Or operators combine the name clauses; any accounts that match are appended to
            // the full list.
            RdbQuery vCOAQuery = new RdbQuery( typeof( Model.ChartOfAccounts ) );
            vCOAQuery.AddClause( ChartOfAccountsDataRow.NameEntityColumn, EntityQueryOp.EQ, "Loyalty" );
            vCOAQuery.AddClause( ChartOfAccountsDataRow.NameEntityColumn, EntityQueryOp.EQ, "Inventory Asset" );
            vCOAQuery.AddOperator( EntityBooleanOp.Or );
            vCOAQuery.AddClause( ChartOfAccountsDataRow.NameEntityColumn, EntityQueryOp.EQ, "Unbilled Purchases" );
            vCOAQuery.AddOperator( EntityBooleanOp.Or );

            EntityList<Model.ChartOfAccounts> vAccounts = new EntityList<Model.ChartOfAccounts>();
            vAccounts.ReplaceRange( mPersMgr.GetEntities<Model.ChartOfAccounts>(
                vCOAQuery, QueryStrategy.Normal ) );

            if ( vAccounts.Count > 0 )
            {
                foreach ( Model.ChartOfAccounts vItem in vAccounts )
                {
                    // An account can end up listed twice. The per-account search below looks in
                    // mCOAExport, where the first pass has already added a row, so only one export
                    // row is created.
                    vCOAList.Add( new cChartOfAccounts( vItem.Name, vItem.Id ) );
                }
            }

            Predicate<cChartOfAccounts> vExclusion = delegate( cChartOfAccounts pItem )
            {
                switch ( pItem.Name )
                {
                    case "Transfer Offset":
                    case "Time Clock/Payroll":
                    case "Accounts Receivable":
                        return false;
                    default:
                        return true;
                }
            };

            vCOAList = vCOAList.FindAll( vExclusion );

            // Example: an account with Id 42 and no export row gets a new COAExport with COAId 42
            // and no import link.
            foreach ( cChartOfAccounts vAccount in vCOAList )
            {
                Predicate<COAExport> vItemMatch = delegate( COAExport pData )
                {
                    try
                    {
                        // If reading COAId throws, the row counts as no match.
                        return pData.COAId == vAccount.Id;
                    }
                    catch
                    {
                        return false;
                    }
                };
                COAExport vItem = mCOAExport.Find( vItemMatch );

                if ( cCOAExport.isNullEntity( vItem ) ) CreateNewCOAExport( vAccount );
            }

            //59311 - Additional eCommerce Requested Changes
            foreach ( COAExport vExport in mCOAExport )
            {
                switch ( vExport.AccountName )
                {
                    case "Transfer Offset":
                    case "Time Clock/Payroll":
                        break;
                    default:
                        // Wrappers are built only here, so rows created later by other paths are
                        // not in the grid unless they are added to mcCOAExport directly.
                        mcCOAExport.Add( new cCOAExport( vExport ) );
                        break;
                }
            }
            // Rebinds the grid to the wrapper source now that the list is filled.
            gridControl1.DataSource = mcCOAExportBS;
        }

        private void ImportAccounts(bool isDebug)
        {
            // The query runs on the UI thread, so the panel is refreshed explicitly to paint
            // before the call blocks.
            WaitPanel.Visible = true;
            WaitPanel.Refresh();
            this.Refresh();

            mAccountImport = new System.Collections.ArrayList();
            cQBLink qLink = new cQBLink();
            mAccountImport = qLink.DoAccountQuery2(isDebug);

            if ( mAccountImport.Count > 0 )
            {
                // Existing rows in mCOAImportAll are matched by account name and get the fetched
                // account number. Accounts with no matching row get a new row. An exception ends
                // the loop.
                for ( int vIndex = 0 ; vIndex < mAccountImport.Count ; vIndex++ )
                {
                    try
                    {
                        cQBAccounts vAccount = (cQBAccounts)mAccountImport[vIndex];
                        Model.COAImport vImport = mCOAImportAll.Find( delegate( Model.COAImport pItem ) { return pItem.AccountName == vAccount.AccountName; } );
                        if ( cModelHelper.isNullEntity( vImport ) ) CreateNewCOAImport( vAccount );
                        else vImport.AccountNumber = vAccount.AccountNumber;
                    }
                    catch
                    {
                        break;
                    }
                }
            }

            // Refreshes the lookup from the cache so rows just created or renumbered show up.
            LoadCOAImport();

            WaitPanel.Visible = false;
            WaitPanel.Refresh();
            this.Refresh();
        }
        /// <summary>
        /// EndEdit commits any pending edit in the lookup source before the new row is added. The
        /// new row takes both the number and the name from the fetched account.
        /// </summary>
        private void CreateNewCOAImport( cQBAccounts qAccount )
        {
            //This is to solve a bug where the Finish may run before the contructor;
            if ( mCOAImportAll == null ) ConfigureBindingSources();
            else mCOAImportBS.EndEdit();

            Model.COAImport vAccount = COAImport.Create(
                mPersMgr, mExportSet.Id,
                qAccount.AccountNumber, qAccount.AccountName );

            mCOAImportAll.Add( vAccount );
        }

        /// <summary>
        /// Creates an export row for the chart account with no import link and adds it to
        /// mCOAExport; the grid wrapper is not created here.
        /// </summary>
        private COAExport CreateNewCOAExport( Model.ChartOfAccounts vAccount )
        {
            //This is to solve a bug where the Finish may run before the contructor;
            if ( mCOAExport == null ) ConfigureBindingSources();
            else mCOAExportBS.EndEdit();

            COAExport vCOAExport = COAExport.Create(
                mPersMgr, mExportSet.Id, vAccount.Id, null );

            mCOAExport.Add( vCOAExport );

            return vCOAExport;
        }
        /// <summary>
        /// Same as the entity overload, but takes the lightweight account built by
        /// PopulateCOAExportAlt.
        /// </summary>
        private void CreateNewCOAExport( cChartOfAccounts vAccount )
        {
            //This is to solve a bug where the Finish may run before the contructor;
            if ( mCOAExport == null ) ConfigureBindingSources();
            else mCOAExportBS.EndEdit();

            COAExport pItem = COAExport.Create(
                mPersMgr, mExportSet.Id, vAccount.Id, null );

            mCOAExport.Add( pItem );
        }

        /// <summary>
        /// Assigns a value only when it differs, so unchanged entities are not touched. An
        /// exception on one item is swallowed and the loop goes on. Nothing here writes to the data
        /// source; the entities change only in the manager.
        /// </summary>
        private void mSaveButton_Click( object sender, EventArgs e )
        {
            //Save references back to main table
            foreach ( cCOAExport vItem in mcCOAExport )
            {
                try
                {
                    long? vValue = vItem.COAExport.COAImportId;
                    if ( vValue != vItem.COAImportId ) vItem.COAExport.COAImportId = vItem.COAImportId;

                    vValue = vItem.COAExport.ExportVendorId;
                    if ( vValue != vItem.ExportVendorId ) vItem.COAExport.ExportVendorId = vItem.ExportVendorId;
                }
                catch
                {
                }
            }

            Close();
        }
        private void mCancelButton_Click( object sender, EventArgs e )
        {
            EntityList<Entity> qList = new EntityList<Entity>();

            qList.Add( mExportSet );
            qList.AddRange( mCOAExport );
            qList.AddRange( mCOAImport );
            qList.AddRange( mCOAImportAll );
            // The list takes from the front until it is empty; an entity listed in both import
            // lists is visited twice.
            qList.AddRange( mExportVendor );

            // Added entities are removed from the manager and Modified ones have their changes
            // rejected. Other row states are left as they are. The export set, mCOAExport, the
            // import rows and the export vendors are in this list.
            while ( qList.Count > 0 )
            {
                Entity vEntity = qList[0];
                qList.RemoveAt( 0 );

                if ( vEntity.RowState == System.Data.DataRowState.Added )
                    vEntity.RemoveFromManager();
                else if ( vEntity.RowState == System.Data.DataRowState.Modified )
                    vEntity.RejectChanges();
            }

            Close();
        }
        private void mImportButton_Click( object sender, EventArgs e )
        {
            // Passed to DoAccountQuery2; the button always sends false.
            bool isDebug = false;
            ImportAccounts(isDebug);
        }

        private void buttonEditAccounts_Click( object sender, EventArgs e )
        {
            // Passes the filtered import list to the edit form, then reloads it from the cache so
            // new or renamed rows appear.
            xExportAccountEdit.ShowForm( mPersMgr, mExportSet, mCOAImport );

            LoadCOAImport();
        }

        private void buttonAdd_Click( object sender, EventArgs e )
        {
            // The "Loyalty" tender comes first, then the active custom tenders. An exception
            // anywhere silently skips the tenders that are left.
            try
            {
                EntityList<TenderType> vList = new EntityList<TenderType>();
                vList.Add( cPersistenceHelper.GetTenderType_Single(
                    mPersMgr, "Loyalty", QueryStrategy.CacheOnly ) );
                vList.AddRange( cPersistenceHelper.GetTenderType_CustomActive(
                    mPersMgr, QueryStrategy.CacheOnly ) );

                foreach ( TenderType vItem in vList )
                {
                    AddCustomTender( vItem );
                }
            }
            catch
            {
            }

            //To fix gridView refresh for new rows
            gridView1.RefreshData();
        }
        /// <summary>
        /// Makes sure a tender has an import row and a grid row. The import row is found in the
        /// cache by name or created with the tender name as both number and name. An export row is
        /// looked up only when no wrapper already has that AccountName.
        /// </summary>
        private void AddCustomTender( Model.TenderType pTender )
        {
            RdbQuery vImportQuery = new RdbQuery( typeof( Model.COAImport ) );
            vImportQuery.AddClause( cPersistenceHelper.CompanyCodeClause );
            vImportQuery.AddClause( COAImportDataRow.ExportSetIdEntityColumn, EntityQueryOp.EQ, mExportSet.Id );
            vImportQuery.AddClause( COAImportDataRow.AccountNameEntityColumn, EntityQueryOp.EQ, pTender.TenderType );
            COAImport vImport = mPersMgr.GetEntity<Model.COAImport>(
                vImportQuery, QueryStrategy.CacheOnly );

            if ( cModelHelper.isNullEntity( vImport ) )
            {
                vImport = Model.COAImport.Create( mPersMgr,
                    mExportSet.Id,
                    pTender.TenderType, pTender.TenderType );
                mCOAImport.Add( vImport );
            }

            Predicate<cCOAExport> vExclusion = delegate( cCOAExport pData )
            {
                return pData.AccountName == pTender.TenderType;
            };
            List<cCOAExport> vItems = mcCOAExport.FindAll( vExclusion );

            if ( vItems.Count == 0 )
            {
                RdbQuery vExportQuery = new RdbQuery( typeof( Model.COAExport ) );
                vExportQuery.AddClause( cPersistenceHelper.CompanyCodeClause );
                vExportQuery.AddClause( COAExportDataRow.ExportSetIdEntityColumn, EntityQueryOp.EQ, mExportSet.Id );

                // The subquery matches export rows whose related chart account has the tender's
                // name.
                RdbSubquery vExportSubQuery = vExportQuery.AddSubquery( EntityRelations.ChartOfAccounts_COAExport );
                vExportSubQuery.AddClause( ChartOfAccountsDataRow.NameEntityColumn, EntityQueryOp.EQ, pTender.TenderType );
                COAExport vExport = mPersMgr.GetEntity<Model.COAExport>(
                    vExportQuery, QueryStrategy.CacheOnly );

                if ( cModelHelper.isNullEntity( vExport ) )
                {
                    // With nothing found, the new export row has no chart account (COAId is set to
                    // null) and points at the import row. Example: tender "Gift Card" gets import
                    // row ("Gift Card", "Gift Card") and an export row linked to it, which is also
                    // added to the grid.
                    vExport = COAExport.Create(
                        mPersMgr, mExportSet.Id,
                        0, vImport.Id );
                    vExport.COAId = null;
                    mCOAExport.Add( vExport );
                    mcCOAExport.Add( new cCOAExport( vExport ) );
                }

            }
        }

        private void buttonGetVendor_Click( object sender, EventArgs e )
        {
            // Collects the counts, or the exception text, and shows them at the end. The first
            // Format or the catch always adds text, so the box always appears.
            string vMsg = "";
            try
            {
                long vExportId = mExportSet.Id;
                string vListId = "";
                string vName = "";
                bool? vActive = null;

                long vCompanyCode = cConvert.ToInt64( cCompany.CompanyCode );

                // The delegate captures vListId, so each Find compares against the value set in
                // the current loop pass. A row matches when its ListId is equal.
                Predicate<ExportVendor> vDataCheck = delegate( ExportVendor pItem )
                {
                    if ( pItem.ListId == vListId )
                        return true;
                    return false;
                };
                ExportVendor vDataItem = null;


                cQBLink qLink = new cQBLink();
                mVendorImport = qLink.DoVendorQuery2();

                List<cQBVendors> vDataList = new List<cQBVendors>();
                vMsg += String.Format( "mVendorImport Count: {0}", mVendorImport.Count );
                if ( mVendorImport.Count > 0 )
                {
                    foreach ( cQBVendors vItem in mVendorImport )
                    {
                        vDataList.Add( vItem );

                        vListId = vItem.VendorNumber;
                        vName = vItem.VendorName;
                        vActive = vItem.isActive;
                        // A vendor with no row gets a new one with the company code and the set
                        // Id; an existing one has its name and active flag overwritten.
                        vDataItem = mExportVendor.Find( vDataCheck );

                        if ( cModelHelper.isNullEntity( vDataItem ) )
                        {
                            vDataItem = ExportVendor.Create( mPersMgr,
                                vCompanyCode, vExportId, vListId, vName, vActive );
                            mExportVendor.Add( vDataItem );
                        }
                        else
                        {
                            vDataItem.Name = vName;
                            vDataItem.IsActive = vActive;
                        }


                    }
                }
                if ( vMsg != "" ) vMsg += Environment.NewLine;
                vMsg += String.Format( "mExportVendor Count: {0}", mExportVendor.Count );
            }
            catch ( Exception err )
            {
                if ( vMsg != "" ) vMsg += Environment.NewLine;
                vMsg += String.Format( "Exception: {0}", err.Message );
            }

            if ( vMsg != "" )
                MessageBox.Show( vMsg );
        }

        /// <summary>
        /// The read-only "GL Acc Name" column is bound to the same COAImportId field, so the row is
        /// redrawn to show the name of the new account.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colCOAImportId)
            {
                gridView1.RefreshRow(e.RowHandle);
            }
        }
        private void gridView1_CellValueChanging( object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e )
        {

        }

        private void repositoryCOAImport_Closed( object sender, ClosedEventArgs e )
        {
        }
        /// <summary>
        /// Closing the editor and posting the row pushes the chosen value into the wrapper as soon
        /// as it is picked, not when the cell loses focus, which in turn raises CellValueChanged.
        /// </summary>
        private void repositoryCOAImport_EditValueChanged( object sender, EventArgs e )
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
        }

        /// <summary>
        /// The null check guards against every handler having been removed, including the initial
        /// empty one.
        /// </summary>
        private void mainFormTrigger_Handler( evMainForm e )
        {
            if ( MainFormTrigger != null )
                MainFormTrigger( e );
        }
    }
}
