/*
 * Shows one server-side page of customers in a grid and lets the user page, filter, add, edit,
 * export, and launch AR and history reports. LoadData is the single path that rebuilds the view:
 * it builds a paged query from invFilter and pageId, loads Customer entities into mCustomer,
 * converts them into cCustListItem rows and binds those to the grid. Filtering happens only
 * through the query: the grid's auto-filter row is read into invFilter or written from it, and the
 * grid itself hides no rows. The allowFilter flag stops programmatic filter-cell writes from
 * triggering a reload in the middle of an update. Two BackgroundWorkers run the history report and
 * the PDF statement batch, each with a two-click cycle, and a one-second timer applies queued
 * field changes to edited rows from a shared static dictionary.
 */
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using BackOfficeV1_4.Reports;
using ExceptionHandlingUtility;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using BackOfficeV1_4.Helper_Classes.General;
using BackOfficeV1_4.Reports.CustomerReports;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes.ArFinance;

namespace BackOfficeV1_4.CustForms
{
    public partial class xCustListUC : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Entities of the current page. Grid data-source indexes are used directly as indexes into
        /// this list, so it must stay in the same order as mCustListItem, which is built from it.
        /// </summary>
        EntityList<Customer> mCustomer;
        /// <summary>
        /// Display rows bound to the grid, rebuilt from mCustomer on every LoadData. The refresh
        /// timer looks rows up here by CustomerCode.
        /// </summary>
        List<cCustListItem> mCustListItem;
        List<cStoreName> storeNameList;
        /// <summary>
        /// Requested page number, starting at 1. LoadData overwrites it with the page the query
        /// reports as current.
        /// </summary>
        int pageId;
        /// <summary>
        /// Criteria sent to the paged query. Both the filter dialog and the auto-filter row edit
        /// it, and the dialog receives it back as its input each time.
        /// </summary>
        cCustBuildFilter invFilter;
        /// <summary>
        /// Query from the last LoadData. Its first-page and last-page flags drive the paging
        /// buttons.
        /// </summary>
        PagedRdbQuery pagedQuery;

        public static Dictionary<long, decimal> refreshArBalance = new Dictionary<long, decimal>();

        //Customer history report - runs in background
        BackgroundWorker bgCustHistory;
        /// <summary>
        /// Result of the last history run. It is kept until the user's next click on the history
        /// button previews it.
        /// </summary>
        List<cCustomerData> dataCustHistory;
        /// <summary>
        /// Options from the history dialog. Both the worker and the preview read them.
        /// </summary>
        cDateRangeWCustSales filterCustHistory = null;
        //-----------------------------------------------------------------

        //Batch AR statements to PDF - runs in background so the form can still be used.
        BackgroundWorker bgBatchARToPDF;
        /// <summary>
        /// Options from the PDF dialog. The worker reads them, and its Path is opened when the
        /// button is clicked after the run has finished.
        /// </summary>
        cDateRangeWPath filterBatchARToPDF = null;
        //-----------------------------------------------------------------

        Timer timerRefresh;
        /// <summary>
        /// While false, ColumnFilterChanged only recolours the Apply button and does not read the
        /// filter row or reload. It is set to false around bulk or programmatic filter changes.
        /// </summary>
        bool allowFilter = true;

        /// <summary>
        /// Pending field changes keyed by customer id. timerRefresh_Tick2 drains it one entry per
        /// tick. Nothing in this class adds to it, and because it is static every instance of the
        /// control reads the same dictionary.
        /// </summary>
        public static Dictionary<long, cEntityChange> _timerUpdateDictionary = new Dictionary<long, cEntityChange>();

        /// <summary>
        /// Sets up state and the store lookup source before RestoreLayout applies the saved grid
        /// layout. It does not load any customers; LoadData must be called separately.
        /// </summary>
        public xCustListUC()
        {
            InitializeComponent();

            mCustomer = new EntityList<Customer>();
            mCustListItem = new List<cCustListItem>();
            pageId = 1;
            invFilter = new cCustBuildFilter();

            //SPEED -- Only occurs once, when the user opens the customer tab.
            storeNameList = new List<cStoreName>();
            //--SLOW------------------------------------
            storeNameList.Add(new cStoreName("", null));
            // The store names follow a blank first entry. That entry gives the lookup an empty
            // choice, matching the empty string that buttonChangeFilter writes into cleared store
            // filter cells.
            storeNameList.AddRange(cInvGroup.getStoreNameList(cPersMgr.mPersMgr));
            //----------------------------------------

            //--SLOW------------------------------------
            storeNameListBS.DataSource = storeNameList;
            //-------------------------------------------

            RestoreLayout();            
        }

        /// <summary>
        /// Reloads the current page from the database. It releases unchanged cached customers,
        /// queries page pageId with invFilter, rebinds the grid, and updates the page label and
        /// paging buttons. Every paging, filter, add and edit action ends here, so a caller only
        /// has to set pageId or invFilter first.
        /// </summary>
        public void LoadData()
        {
            DateTime dtStart = DateTime.Now;
            cProgressBox.Show();

            //remove empty entities
            if (mCustomer?.Count > 0)
            {
                // Only entities whose RowState is Unchanged are passed to cPersMgr.RemoveEntities,
                // so added or modified customers stay registered there after the list is cleared.
                RemoveUnchangedEntities();
                mCustomer.Clear();
            }

            pagedQuery = cCustomer.BuildPagedQuery(invFilter, pageId);
            mCustomer.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Customer>(pagedQuery, QueryStrategy.Normal));

            // The page number reported by the query replaces the requested one, so later Prev and
            // Next steps start from the page actually shown. For example, if page 4 was requested
            // and the query reports 3, the next Next click asks for page 4 again.
            pageId = pagedQuery.CurrentPage;
            labelControl1.Text = $"Page: {pageId}";

            //set buttons
            buttonPagePrev.Enabled = !pagedQuery.IsFirstPage;
            // These two flags keep Prev from being clicked on the first page and Next on the last
            // page, which is what holds pageId in range during button paging.
            buttonPageNext.Enabled = !pagedQuery.IsLastPage;

            //convert query to display list
            mCustListItem = cCustListItem.BuildList(mCustomer);

            // The grid shows cCustListItem rows, not Customer entities. GetDataSourceRowIndex
            // therefore indexes mCustListItem, and buttonEdit_Click applies the same index to
            // mCustomer.
            mCustomerBS.DataSource = mCustListItem;
            mCustomerGV.RefreshData();

            // Captions are read again on every load, so tracking-date labels changed in cCompany
            // appear the next time a page loads.
            LoadFieldLabels();

            cProgressBox.Close();

            cDebug.log_General("Load Customer Page", dtStart);
        }

        private void LoadFieldLabels()
        {
            colTrackDate1.Caption = cCompany.CustTrackDate1;
            colTrackDate2.Caption = cCompany.CustTrackDate2;
            colTrackDate3.Caption = cCompany.CustTrackDate3;
            colTrackDate4.Caption = cCompany.CustTrackDate4;
            colTrackDate5.Caption = cCompany.CustTrackDate5;
        }

        /// <summary>
        /// Unregisters this page's unchanged entities from cPersMgr. It leaves mCustomer itself
        /// holding them until the caller clears it, as LoadData does.
        /// </summary>
        public void RemoveUnchangedEntities()
        {
            Predicate<Customer> pCheckUnchanged = delegate (Customer pItem)
            {
                return pItem.RowState == System.Data.DataRowState.Unchanged;
            };

            List<Customer> listRemove = mCustomer.FindAll(pCheckUnchanged);
            cPersMgr.RemoveEntities(listRemove);
        }

        /// <summary>
        /// Exports the grid as currently shown to an .xls file the user picks; the print link's
        /// component is the grid. Cancelling the dialog does nothing.
        /// </summary>
        private void ExportVisibleList()
        {
            //DevExpress requires CreateDocument or no pages are exported
            //http://www.devexpress.com/Support/Center/p/B208961.aspx

            SaveFileDialog savefiledialog = new SaveFileDialog();
            savefiledialog.Filter = "XLS Files|*.xls";
            DialogResult result = savefiledialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string path = savefiledialog.FileName;
                printableComponentLink1.CreateDocument();
                printableComponentLink1.PrintingSystem.ExportToXls(path);
            }
        }

        /// <summary>
        /// There is no lower-bound check here because the button is disabled on the first page, so
        /// pageId cannot step below 1 through it.
        /// </summary>
        private void buttonPagePrev_Click(object sender, EventArgs e)
        {
            pageId -= 1;
            LoadData();
        }

        private void buttonPageNext_Click(object sender, EventArgs e)
        {
            pageId += 1;
            LoadData();
        }

        /// <summary>
        /// Only a confirmed dialog changes the page. The chosen number goes to LoadData unchecked,
        /// and the page actually shown then comes from the query's CurrentPage.
        /// </summary>
        private void buttonPageJump_Click(object sender, EventArgs e)
        {
            cJumpToPage returnCust = xJumpToPage.ShowForm(pageId);
            if (returnCust.isContinue)
            {
                pageId = returnCust.pageId;
                LoadData();
            }
        }

        /// <summary>
        /// Copies criteria from the filter dialog into the auto-filter row so the grid shows what
        /// is being searched, then reloads from page 1. Only visible columns get a cell value. A
        /// criterion whose _Check flag is off writes an empty string, or null for the date column,
        /// which clears that cell.
        /// </summary>
        private void buttonChangeFilter_Click(object sender, EventArgs e)
        {
            try
            {
                invFilter = xCustBuildFilter.ShowForm(invFilter);

                if (invFilter.isContinue)
                {
                    // The same filter object is passed back into the dialog next time, so its
                    // confirmation flag is cleared here.
                    invFilter.isContinue = false;
                    // Each SetRowCellValue below raises ColumnFilterChanged. With allowFilter
                    // false, that handler does not read the half-filled row back into invFilter
                    // and reload once per column.
                    allowFilter = false;

                    //fill in blanks from invFilter
                    const int rowHandle = GridControl.AutoFilterRowHandle;

                    //may be hidden or unhidden - set all, but only useable columns.
                    if (colAddress1.Visible)
                    {
                        string _value = invFilter.Address1;
                        if (!invFilter.Address1_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colAddress1, _value);
                    }
                    if (colAddress2.Visible)
                    {
                        string _value = invFilter.Address2;
                        if (!invFilter.Address2_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colAddress2, _value);
                    }
                    if (colCity.Visible)
                    {
                        string _value = invFilter.City;
                        if (!invFilter.City_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colCity, _value);
                    }
                    if (colCountry.Visible)
                    {
                        string _value = invFilter.Country;
                        if (!invFilter.Country_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colCountry, _value);
                    }
                    if (colCustomerId.Visible)
                    {
                        string _value = invFilter.CustomerId;
                        if (!invFilter.CustomerId_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colCustomerId, _value);
                    }
                    if (colEmail.Visible)
                    {
                        string _value = invFilter.Email;
                        if (!invFilter.Email_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colEmail, _value);
                    }
                    if (colFirstName.Visible)
                    {
                        string _value = invFilter.FirstName;
                        if (!invFilter.FirstName_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colFirstName, _value);
                    }
                    if (colLastName.Visible)
                    {
                        string _value = invFilter.LastName;
                        if (!invFilter.LastName_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colLastName, _value);
                    }
                    if (colPhone.Visible)
                    {
                        string _value = invFilter.Phone;
                        if (!invFilter.Phone_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colPhone, _value);
                    }
                    if (colState.Visible)
                    {
                        string _value = invFilter.State;
                        if (!invFilter.State_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colState, _value);
                    }
                    if (colZip.Visible)
                    {
                        string _value = invFilter.Zip;
                        if (!invFilter.Zip_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colZip, _value);
                    }
                    if (colStoreCredit.Visible)
                    {
                        string _value = invFilter.StoreCredit_var1.ToString();
                        if (!invFilter.StoreCredit_Check) _value = "";
                        mCustomerGV.SetRowCellValue(GridControl.AutoFilterRowHandle, colStoreCredit, _value);
                    }
                    if (colStoreNameCreate.Visible)
                    {
                        // The filter holds store ids while the column shows store names through
                        // repoStoreName, so the id is turned into its store name before being
                        // written to the cell.
                        string _value = cInvGroup.getStoreName(invFilter.InvGroupIdCreate);
                        if (!invFilter.InvGroupIdCreate_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colStoreNameCreate, _value);
                    }
                    if (colStoreNameLast.Visible)
                    {
                        string _value = cInvGroup.getStoreName(invFilter.InvGroupIdLast);
                        if (!invFilter.InvGroupIdLast_Check) _value = "";
                        mCustomerGV.SetRowCellValue(rowHandle, colStoreNameLast, _value);
                    }

                    if (colLastSaleDate.Visible)
                    {
                        DateTime? _value = invFilter.LastSaleDate_var1;
                        if (!invFilter.LastSaleDate_Check) _value = null;
                        mCustomerGV.SetRowCellValue(rowHandle, colLastSaleDate, _value);
                    }

                    // A new filter can shrink the result set, so paging restarts at the first
                    // page.
                    pageId = 1;
                    LoadData();

                    allowFilter = true;
                }
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }


        }

        /// <summary>
        /// Opens the editor for the focused customer and reloads the page. It then starts the
        /// refresh timer that applies queued field changes to the displayed rows.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {

                int dataRow = mCustomerGV.FocusedRowHandle;
                // Negative handles cover both "no focused row" and the auto-filter row, which has
                // no customer behind it.
                if (dataRow < 0)
                    return;

                // The sorted view row is mapped to its list index. That index is valid for
                // mCustomer only because mCustListItem is built from it in the same order.
                Customer builtText = mCustomer[mCustomerGV.GetDataSourceRowIndex(dataRow)];

                if (builtText != null)
                {
                    xCustEdit.ShowForm(builtText);
                    LoadData();
                }

                // The timer keeps running after this method returns. timerRefresh_Tick2 stops
                // restarting it once the change dictionary is empty.
                timerRefresh_start();

            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }


        }

        /// <summary>
        /// The editor is called without a customer, and the page is reloaded afterwards whatever
        /// the dialog's outcome.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            xCustEdit.ShowForm(null);
            LoadData();
        }

        /// <summary>
        /// Reads the auto-filter row back into invFilter and reloads; this is the reverse of
        /// buttonChangeFilter_Click. For each visible column the cell text becomes the criterion,
        /// its _Check flag is on when the text is non-empty, and _Type records the operator chosen
        /// in the filter row. Hidden columns leave their earlier criteria in invFilter untouched,
        /// and pageId is not reset.
        /// </summary>
        private void buttonFilterApply_Click(object sender, EventArgs e)
        {
            // This keeps ColumnFilterChanged from starting another apply while fields are being
            // read here.
            allowFilter = false;

            try
            {
                if (colAddress1.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colAddress1, false);
                    invFilter.Address1 = value1;
                    invFilter.Address1_Check = (value1 != "");
                    invFilter.Address1_Type = cFilterType.getOpType(colAddress1);
                }

                if (colAddress2.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colAddress2, false);
                    invFilter.Address2 = value1;
                    invFilter.Address2_Check = (value1 != "");
                    invFilter.Address2_Type = cFilterType.getOpType(colAddress2);
                }

                if (colCity.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colCity, false);
                    invFilter.City = value1;
                    invFilter.City_Check = (value1 != "");
                    invFilter.City_Type = cFilterType.getOpType(colCity);
                }

                if (colCountry.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colCountry, false);
                    invFilter.Country = value1;
                    invFilter.Country_Check = (value1 != "");
                    invFilter.Country_Type = cFilterType.getOpType(colCountry);
                }

                if (colCustomerId.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colCustomerId, false);
                    invFilter.CustomerId = value1;
                    invFilter.CustomerId_Check = (value1 != "");
                    invFilter.CustomerId_Type = cFilterType.getOpType(colCustomerId);
                }

                if (colEmail.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colEmail, false);
                    invFilter.Email = value1;
                    invFilter.Email_Check = (value1 != "");
                    invFilter.Email_Type = cFilterType.getOpType(colEmail);
                }

                if (colFirstName.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colFirstName, false);
                    invFilter.FirstName = value1;
                    invFilter.FirstName_Check = (value1 != "");
                    invFilter.FirstName_Type = cFilterType.getOpType(colFirstName);
                }

                if (colLastName.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colLastName, false);
                    invFilter.LastName = value1;
                    invFilter.LastName_Check = (value1 != "");
                    invFilter.LastName_Type = cFilterType.getOpType(colLastName);
                }

                if (colPhone.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colPhone, false);
                    invFilter.Phone = value1;
                    invFilter.Phone_Check = (value1 != "");
                    invFilter.Phone_Type = cFilterType.getOpType(colPhone);
                }

                if (colState.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colState, false);
                    invFilter.State = value1;
                    invFilter.State_Check = (value1 != "");
                    invFilter.State_Type = cFilterType.getOpType(colState);
                }

                if (colZip.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colZip, false);
                    invFilter.Zip = value1;
                    invFilter.Zip_Check = (value1 != "");
                    invFilter.Zip_Type = cFilterType.getOpType(colZip);
                }

                if (colStoreCredit.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colStoreCredit, true);
                    invFilter.StoreCredit_var1 = cConvert.ToDecimalVar(value1);
                    invFilter.StoreCredit_Check = (value1 != "");
                    invFilter.StoreCredit_Type = cFilterType.getOpType(colStoreCredit);
                }

                if (colTrackDate1.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colTrackDate1, false);
                    invFilter.TrackDate1 = cConvert.ToDateTimeVar(value1);
                    invFilter.TrackDate1_Check = (value1 != "");
                    invFilter.TrackDate1_Type = cFilterType.getOpType(colTrackDate1);
                }

                if (colTrackDate2.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colTrackDate2, false);
                    invFilter.TrackDate2 = cConvert.ToDateTimeVar(value1);
                    invFilter.TrackDate2_Check = (value1 != "");
                    invFilter.TrackDate2_Type = cFilterType.getOpType(colTrackDate2);
                }

                if (colTrackDate3.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colTrackDate3, false);
                    invFilter.TrackDate3 = cConvert.ToDateTimeVar(value1);
                    invFilter.TrackDate3_Check = (value1 != "");
                    invFilter.TrackDate3_Type = cFilterType.getOpType(colTrackDate3);
                }

                if (colTrackDate4.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colTrackDate4, false);
                    invFilter.TrackDate4 = cConvert.ToDateTimeVar(value1);
                    invFilter.TrackDate4_Check = (value1 != "");
                    invFilter.TrackDate4_Type = cFilterType.getOpType(colTrackDate4);
                }

                if (colTrackDate5.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colTrackDate5, false);
                    invFilter.TrackDate5 = cConvert.ToDateTimeVar(value1);
                    invFilter.TrackDate5_Check = (value1 != "");
                    invFilter.TrackDate5_Type = cFilterType.getOpType(colTrackDate5);
                }

                if (colInactive.Visible)
                {
                    // Inactive has no operator type. Any non-empty cell text turns the criterion
                    // on, with its boolean value taken from cConvert.ToBool.
                    string action = cFilterType.getFilterValue(colInactive, false);
                    invFilter.Inactive = cConvert.ToBool(action);
                    invFilter.Inactive_Check = action != "";
                }

                if (colStoreNameCreate.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colStoreNameCreate, false);

                    // The cell holds a store name, which is turned back into an InvGroup id. A
                    // name with no matching store clears the criterion instead of keeping an
                    // earlier id.
                    InvGroup storeTemp = cInvGroup.getStoreByName(cPersMgr.mPersMgr, value1);
                    if (!cInvGroup.isNullEntity(storeTemp))
                    {
                        invFilter.InvGroupIdCreate = storeTemp.InvGroupId;
                        invFilter.InvGroupIdCreate_Check = (value1 != "");
                    }
                    else
                    {
                        invFilter.InvGroupIdCreate = null;
                        invFilter.InvGroupIdCreate_Check = false;
                    }
                }

                if (colStoreNameLast.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colStoreNameLast, false);

                    InvGroup storeTemp = cInvGroup.getStoreByName(cPersMgr.mPersMgr, value1);
                    if (!cInvGroup.isNullEntity(storeTemp))
                    {
                        invFilter.InvGroupIdLast = storeTemp.InvGroupId;
                        invFilter.InvGroupIdLast_Check = (value1 != "");
                    }
                    else
                    {
                        invFilter.InvGroupIdLast = null;
                        invFilter.InvGroupIdLast_Check = false;
                    }
                }

                if (colCompany.Visible)
                {
                    string value1 = cFilterType.getFilterValue(colCompany, false);
                    invFilter.Company = value1;
                    invFilter.Company_Check = (value1 != "");
                    invFilter.Company_Type = cFilterType.getOpType(colCompany);
                }

                //RANGE FILTERS
                if (colLastSaleDate.Visible)
                {
                    // Last sale date is a range filter. It is read with getFilterValue2 and
                    // appended through filterString_addRange instead of being stored in a field,
                    // and an empty cell adds nothing.
                    string value1 = cFilterType.getFilterValue2(colLastSaleDate);
                    if (value1 != "")
                        invFilter.filterString_addRange(value1);
                }

                LoadData();
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }

            // This sits after the catch, so a logged exception during apply still leaves filtering
            // switched back on.
            allowFilter = true;
        }

        /// <summary>
        /// Every row is marked as handled and visible, so the auto-filter row never hides rows in
        /// the grid. Its values only take effect once they are copied into invFilter and the page
        /// is queried again.
        /// </summary>
        private void mCustomerGV_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            e.Handled = true;
            e.Visible = true;
        }


        /// <summary>
        /// Runs the multi-customer statement report with its own PersistenceManager built from
        /// Form1.mPersMgr, not the cPersMgr.mPersMgr used for the list.
        /// </summary>
        private void buttonBatchPrintAR_Click(object sender, EventArgs e)
        {
            PersistenceManager pManager = new PersistenceManager(Form1.mPersMgr);

            //-----------PRINT AR STATEMENTS by date range to Folder

            cARReports aReports = new cARReports();
            aReports.CustomerStatementMulti_Audit(pManager);
        }

        private void xCustListUC_Load(object sender, EventArgs e)
        {

        }

        private void buttonExportToExcel_Click(object sender, EventArgs e)
        {
            Form1.AutoLogoff_Reset();
            ExportVisibleList();
        }

        /// <summary>
        /// Works as a two-click cycle. The first click asks for options and starts the worker with
        /// the button disabled. When the worker finishes, the button is enabled again, and the next
        /// click previews dataCustHistory and clears bgCustHistory so the cycle can start over.
        /// Cancelling the dialog leaves bgCustHistory null, so the next click asks again.
        /// </summary>
        private void buttonCustomerHistory_Click(object sender, EventArgs e)
        {
            if (bgCustHistory == null)
            {
                filterCustHistory = xDateStartEndCustSales.ShowForm();
                if (filterCustHistory.NextAction == Actions.ToReport)
                {
                    buttonCustomerHistory.Enabled = false;
                    bgCustHistory = new BackgroundWorker();
                    bgCustHistory.DoWork += BgCustHistory_DoWork;
                    bgCustHistory.RunWorkerCompleted += BgCustHistory_RunWorkerCompleted;
                    bgCustHistory.RunWorkerAsync();
                }
            }
            else
            {
                //preview now
                if (dataCustHistory?.Count > 0)
                {
                    XtraCustomerHistorySummary x = new XtraCustomerHistorySummary();
                    x.SetupDataBinding(dataCustHistory, filterCustHistory);
                    x.ShowPreviewDialog();
                }
                else
                {
                    // Shown when the run produced null or an empty list. The worker reference is
                    // still cleared below.
                    DevExpress.XtraEditors.XtraMessageBox.Show("No data for report");
                }

                bgCustHistory = null;
            }
        }

        private void BgCustHistory_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //form refresh not required on finish
            buttonCustomerHistory.Enabled = true;
            // The result is only stored here; the preview waits for the user's next click on the
            // history button.
            dataCustHistory = (List<cCustomerData>)e.Result;
        }

        /// <summary>
        /// Collects the customers in the grid's current view order, then runs the history report
        /// with a separate PersistenceManager. If collecting rows fails, the error is logged and
        /// the report runs on whatever rows were gathered.
        /// </summary>
        private void BgCustHistory_DoWork(object sender, DoWorkEventArgs e)
        {
            //create temp cust list of the visible rows
            EntityList<Customer> lTemp = new EntityList<Customer>();
            try
            {
                for (int i = 0; i < mCustomerGV.RowCount; i++)
                {
                    lTemp.Add(mCustomer[mCustomerGV.GetDataSourceRowIndex(i)]);
                }
            }
            catch (Exception exc1)
            {
                cDebug.DefaultExceptionLogging(exc1, cDebug.LogSeverity.Low);
            }

            // The report's return value becomes e.Result, which BgCustHistory_RunWorkerCompleted
            // casts to List<cCustomerData>.
            e.Result = cCustomerReport.RunReport(new PersistenceManager(Form1.mPersMgr), lTemp, filterCustHistory);
        }

        /// <summary>
        /// Uses the same two-click cycle as the history button. The first click asks for a date
        /// range and output path and starts the worker. The click after completion opens
        /// filterBatchARToPDF.Path and resets the worker, without starting a new batch.
        /// </summary>
        private void buttonBatchPDF_Click(object sender, EventArgs e)
        {
            if (bgBatchARToPDF == null)
            {
                filterBatchARToPDF = xDateSelectOrRangeFilterWPath.ShowForm();
                if (filterBatchARToPDF.NextAction == Actions.ToReport)
                {
                    buttonBatchPDF.Enabled = false;
                    bgBatchARToPDF = new BackgroundWorker();
                    bgBatchARToPDF.DoWork += BgBatchARToPDF_DoWork;
                    bgBatchARToPDF.RunWorkerCompleted += BgBatchARToPDF_RunWorkerCompleted;
                    bgBatchARToPDF.RunWorkerAsync();
                }
            }
            else
            {
                //on completion
                bgBatchARToPDF = null;

                try
                {
                    // Process.Start hands the path to the shell, which opens a folder or a file
                    // with its associated program. Failures such as a missing path are only
                    // logged.
                    System.Diagnostics.Process.Start(filterBatchARToPDF.Path);
                }
                catch (Exception exc1)
                {
                    cDebug.DefaultExceptionLogging(exc1, cDebug.LogSeverity.Low);
                }
            }
        }

        private void BgBatchARToPDF_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            buttonBatchPDF.Enabled = true;
        }

        private void BgBatchARToPDF_DoWork(object sender, DoWorkEventArgs e)
        {
            cARReports.DateRange_MultiCustomer(new PersistenceManager(Form1.mPersMgr), filterBatchARToPDF);
        }

        /// <summary>
        /// Queries QuickBooks customers under a wait cursor and opens the import dialog with them.
        /// </summary>
        private void btnImportQB_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Form1.AutoLogoff_Reset();
            this.Refresh();
            ArrayList qbCustomerList = new ArrayList();

            cQBLink qbLink = new cQBLink();

            // The placeholder is placed ahead of the query results, so the dialog can offer [No
            // Account] as a choice.
            cQBCustomer qbCustomerNA = new cQBCustomer();  //We need this capability some times
            qbCustomerNA.AccountNumber = "[No Account]";
            qbCustomerList.Add(qbCustomerNA);

            //---SLOW 4 SECONDS ---------------------------------
            qbCustomerList.AddRange(qbLink.DoCustomerQuery2());
            //-----------------------------------

            this.Refresh();
            this.Cursor = Cursors.Default;

            // The count includes the placeholder, so the dialog opens only when the query returned
            // at least one customer. For example, a count of 1 means nothing came back.
            if (qbCustomerList.Count > 1)
            {
                xCustomerQBImport.Showform(Form1.mPersMgr, qbCustomerList);
            }
        }

        /// <summary>
        /// Serialises the grid's column layout into CustomerListLayout, and RestoreLayout reads the
        /// same bytes when a new control is constructed. The setting is only assigned here.
        /// </summary>
        public void SaveLayout()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            mCustomerGV.SaveLayoutToStream(stream);
            byte[] data = stream.ToArray();

            Settings.FormLayoutSettings.Default.CustomerListLayout = data;
        }

        /// <summary>
        /// Applies the saved layout, then clears column filters, reattaches the store lookup editor
        /// and best-fits the columns. Any exception, such as a null or unreadable setting, silently
        /// skips the remaining steps.
        /// </summary>
        private void RestoreLayout()
        {
            try
            {
                byte[] data = Settings.FormLayoutSettings.Default.CustomerListLayout as byte[];
                System.IO.MemoryStream stream = new System.IO.MemoryStream(data);
                if (stream.Length > 0)
                {
                    // Columns are hidden before the restore, so the saved layout alone decides
                    // which columns show.
                    foreach (GridColumn col in mCustomerGV.Columns)
                    {
                        col.Visible = false;
                    }

                    mCustomerGV.RestoreLayoutFromStream(stream);
                }

                //remove filters from columns
                foreach (GridColumn col in mCustomerGV.Columns)
                {
                    // A saved layout can carry filter values. Clearing them opens the grid with an
                    // empty auto-filter row, matching the empty invFilter built in the
                    // constructor.
                    col.ClearFilter();
                }

                colStoreNameCreate.ColumnEdit = repoStoreName;
                colStoreNameLast.ColumnEdit = repoStoreName;

                mCustomerGV.BestFitColumns();
            }
            catch { }
        }

        /// <summary>
        /// Runs on every filter change in the grid. The Apply button turns green when the edited
        /// value is non-empty and returns to the skin colours otherwise. When allowFilter is true
        /// the change is applied at once, so typing in the filter row re-queries without clicking
        /// Apply.
        /// </summary>
        private void mCustomerGV_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.EditingValue != null && view.EditingValue.ToString() != "")
            {
                buttonFilterApply.LookAndFeel.UseDefaultLookAndFeel = false;//TO disable Lookandfeel and custom Skin
                buttonFilterApply.ForeColor = Color.Green;
            }
            else
            {
                //turn off if nothing is filtered
                buttonFilterApply.LookAndFeel.UseDefaultLookAndFeel = true;//Use previous skin
                buttonFilterApply.ForeColor = Color.Black;
                buttonFilterApply.BackColor = Control.DefaultBackColor;
            }

            if (allowFilter)
                buttonFilterApply_Click(new object(), new EventArgs());
        }

        private void buttonFinanceCharges_Click(object sender, EventArgs e)
        {
            cArFinanceCustomer.ProcessArFinanceCharge();
        }

        /// <summary>
        /// Creates the timer once and reuses it, so later calls only restart it. With a 1000 ms
        /// interval, at most one queued change is applied per second.
        /// </summary>
        private void timerRefresh_start()
        {
            if (timerRefresh == null)
            {
                timerRefresh = new Timer();
                timerRefresh.Interval = 1000;
                timerRefresh.Tick += new EventHandler(timerRefresh_Tick2);
            }
            timerRefresh.Start();
        }


        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            timerRefresh.Stop();
            bool timerUpdate = true;

            try
            {
                if (refreshArBalance.Count > 0)
                {
                    KeyValuePair<long, decimal> keyValue = refreshArBalance.First();
                    long id = keyValue.Key;
                    decimal oldBal = keyValue.Value;

                    cCustListItem storeGrid;
                    storeGrid = mCustListItem.Find(x => x.CustomerCode == id);

                    Customer storeList;
                    storeList = mCustomer.Find(x => x.CustomerCode == id);

                    if (!cCustomer.isNullEntity(storeList))
                    {
                        storeList = cCustomer.getSingle(id);

                        if (oldBal != (storeList.OnAccountBalance ?? 0))
                        {
                            int index = mCustListItem.IndexOf(storeGrid);

                            if (index > -1)
                            {
                                int rowHandle = mCustomerGV.GetRowHandle(index);

                                if (rowHandle > -1)
                                {
                                    timerUpdate = false;

                                    refreshArBalance.Remove(id);
                                    storeGrid.Update(storeList);
                                    mCustomerGV.RefreshRow(rowHandle);
                                }
                                else  //remove if not found
                                {
                                    timerUpdate = false;
                                    refreshArBalance.Remove(id);
                                }
                            }
                            else //remove if not found
                            {
                                timerUpdate = false;
                                refreshArBalance.Remove(id);
                            }
                        }
                    }
                }
                else
                {
                    timerUpdate = false;
                }

            }
            catch { }

            if (timerUpdate)
                timerRefresh.Start();
        }


        /// <summary>
        /// Handles one queued change per tick. It stops the timer, takes the first entry, reloads
        /// that customer, and compares the queued value with the customer's current field as text.
        /// When they differ, the display row is updated and refreshed and the entry is removed;
        /// when they match, the entry stays and is checked again on the next tick. The timer
        /// restarts while entries remain and stays stopped once the dictionary is empty.
        /// </summary>
        private void timerRefresh_Tick2(object sender, EventArgs e)
        {
            timerRefresh.Stop();

            if (_timerUpdateDictionary.Count > 0)
            {
                var keyValue = _timerUpdateDictionary.First();
                long num = keyValue.Key;
                cEntityChange change = keyValue.Value;

                cCustListItem listItem = mCustListItem.Find(x => x.CustomerCode == num);
                // The customer is fetched by id through cCustomer.getSingle, not taken from
                // mCustomer.
                Customer customer = cCustomer.getSingle(num);

                int index = mCustListItem.IndexOf(listItem);

                if (customer != null)
                {
                    try
                    {
                        object newValue = change.Value;
                        // Reads the field named in the change from the Current row version, so
                        // in-memory edits are included in the comparison.
                        object currentValue = customer[change.FieldName, System.Data.DataRowVersion.Current];
                        // Both values go through cConvert.ToString, so values of different types
                        // are compared by their text.
                        string s1 = cConvert.ToString(newValue);
                        string s2 = cConvert.ToString(currentValue);

                        if (s1 != s2)
                        {
                            //row handles can change on updates, for sorting - refresh only the edited row
                            listItem?.Update(customer);
                            if (index > -1 && index < mCustListItem.Count)
                            {
                                mCustListItem[index] = listItem;
                                int rowHandle = mCustomerGV.GetRowHandle(index);
                                if (rowHandle > -1)
                                    mCustomerGV.RefreshRow(rowHandle);
                            }
                            // The entry is removed only after a difference was seen. An unchanged
                            // value or a swallowed exception keeps it for the next tick.
                            _timerUpdateDictionary.Remove(num);
                        }
                    }
                    catch { }
                }
                // The timer restarts even when the customer was not found, so that entry is looked
                // up again every second.
                timerRefresh.Start();
            }
        }
    }
}
