/*
 * Shows a paged, filterable grid of customers that share the given customer's CustomerCode, and
 * lets the user tick rows across several pages. ShowForm runs the dialog modally and returns the
 * ticked customers; after Cancel the returned list is empty. Every reload goes through LoadData.
 * LoadData first calls FindSelected to fold the current page's ticks into the static selectList,
 * then rebuilds the paged query from invFilter and pageId and rebinds the grid. The filter buttons
 * copy values between the grid's auto-filter row and invFilter, and the page buttons change
 * pageId; both then call LoadData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Collections.Generic;

using Model;
using BackOfficeV1_4.Prompts;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.CustForms
{
    /// <summary>
    /// Dialog form; the selection it builds is kept in the static selectList so that ShowForm can
    /// still return it after the form is disposed.
    /// </summary>
    public class xCustDuplicateDeclare : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Customer passed in by the caller; LoadData copies its CustomerCode into the filter on
        /// every load, so only rows with that code are listed.
        /// </summary>
        private Customer customerBase;
        /// <summary>
        /// Entities of the page currently shown; the grid binds to it through mCustomerBS, and
        /// LoadData clears and refills it on each page change.
        /// </summary>
        private EntityList<Customer> mCustomer;
        /// <summary>
        /// Customers ticked on any page so far. Being static, it is shared by every instance, and
        /// each Load replaces it with a new list. ShowForm returns whatever this field holds when
        /// the dialog closes.
        /// </summary>
        private static EntityList<Customer> selectList;
        /// <summary>
        /// One-based page requested from the paged query; after each load it is overwritten with
        /// the page the query reports.
        /// </summary>
        private int pageId;
        /// <summary>
        /// Filter criteria carried between loads; the Apply and Change buttons fill it, and
        /// LoadData always forces the CustomerCode criterion on.
        /// </summary>
        private cCustBuildFilter invFilter;
        /// <summary>
        /// Query from the most recent load; its first/last-page flags decide whether the Prev and
        /// Next buttons are enabled.
        /// </summary>
        private PagedRdbQuery pagedQuery;
        private BindingSource mCustomerBS;
        private DevExpress.XtraGrid.GridControl mCustomerGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCustomerGV;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate3;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate4;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate5; 
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton buttonFilterApply;
        private DevExpress.XtraEditors.SimpleButton buttonChangeFilter;
        private DevExpress.XtraEditors.SimpleButton buttonPageJump;
        private DevExpress.XtraEditors.SimpleButton buttonPageNext;
        private DevExpress.XtraEditors.SimpleButton buttonPagePrev;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colisSelected;
        private DevExpress.XtraEditors.SimpleButton buttonMerge;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the base customer and starts on page 1 with an empty filter; no data is read
        /// until the Load event fires.
        /// </summary>
        public xCustDuplicateDeclare(Customer custBase)
        {
            InitializeComponent();
            this.customerBase = custBase;
            pageId = 1;
            invFilter = new cCustBuildFilter();
        }

        /// <summary>
        /// Blocks until the dialog closes, then disposes it. The result is the static selectList,
        /// so Merge or closing the window returns the ticks, while Cancel returns the same list
        /// cleared.
        /// </summary>
        public static EntityList<Customer> ShowForm(Customer custBase)
        {
            xCustDuplicateDeclare frmMain = new xCustDuplicateDeclare(custBase);
            frmMain.ShowDialog();
            frmMain.Dispose();

            return selectList;
        }

        /// <summary>
        /// The lists must exist before LoadData runs, because LoadData reads mCustomer.Count and
        /// FindSelected reads selectList.
        /// </summary>
        private void xCustDuplicateDeclare_Load(object sender, EventArgs e)
        {
            mCustomer = new EntityList<Customer>();
            selectList = new EntityList<Customer>();

            // On this first call mCustomer is still empty, so the FindSelected call inside
            // LoadData only writes the count label and adds nothing.
            LoadData();
            // Ticks already set on the loaded entities are cleared so that the dialog opens with
            // nothing selected. Without this, a row could show as ticked while selectList stays
            // empty.
            var entList = mCustomer.FindAll(x => x.isSelected == true);
            foreach (Customer c in entList)
            {
                c.isSelected = false;
            }

            // Refreshes the count label after the flags were reset; with every flag false, nothing
            // is added.
            FindSelected();
        }

        /// <summary>
        /// Brings selectList in line with the isSelected flags: ticked rows on the current page are
        /// added once, and any list entry whose flag is now false is dropped. Ticks from other
        /// pages stay in the list as long as their flags remain true.
        /// </summary>
        private void FindSelected()
        {
            // The label is written before the early returns so that it still shows a count when no
            // page is loaded.
            this.labelControl2.Text = String.Format("Selected Customer Count: {0}", selectList.Count);

            if (mCustomer == null) return;
            if (mCustomer.Count == 0) return;

            var entList = mCustomer.FindAll(x => x.isSelected == true);
            foreach (Customer c in entList)
            {
                // Contains prevents duplicates when the same page is checked again, for example on
                // every checkbox change.
                if (!selectList.Contains(c))
                    selectList.Add(c);
            }

            // Removal is done from a FindAll snapshot rather than while enumerating selectList
            // itself, which would fail when the list changes during the loop.
            entList = selectList.FindAll(x => x.isSelected == false);
            foreach (Customer c in entList)
            {
                selectList.Remove(c);
            }

            this.labelControl2.Text = String.Format("Selected Customer Count: {0}", selectList.Count);
        }

        /// <summary>
        /// Loads the page pageId for the current filter. The ticks on the outgoing page are saved
        /// first, then the page list is replaced, the paging buttons are set, and the grid is
        /// refreshed.
        /// </summary>
        private void LoadData()
        {
            System.DateTime sDate = System.DateTime.Now;
			
			cProgressBox.Show();
     
            // Must run before mCustomer is cleared; otherwise ticks made on the outgoing page
            // would be lost instead of being moved into selectList.
            FindSelected();

            if (mCustomer.Count > 0)
            {
                RemoveUnchangedEntities();
                mCustomer.Clear();
            }

            // The base customer's code is set on every load, so neither filter button can widen
            // the list beyond that code.
            invFilter.CustomerCode = customerBase.CustomerCode;
            invFilter.CustomerCode_Check = true;

            pagedQuery = cCustomer.BuildPagedQuery(invFilter, pageId);
            mCustomer.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Customer>(pagedQuery, QueryStrategy.Normal));
            // pageId takes the page the query reports, so the page label and the next Prev/Next
            // step start from the page actually loaded.
            pageId = pagedQuery.CurrentPage;
            this.labelControl1.Text = String.Format("Page: {0}", pageId);

            this.buttonPagePrev.Enabled = !pagedQuery.IsFirstPage;
            this.buttonPageNext.Enabled = !pagedQuery.IsLastPage;

            // A loaded entity that still carries isSelected = true but is not in selectList is
            // unticked. For example, if a customer was removed from the list earlier but kept its
            // flag, it shows as unticked here.
            var entList = mCustomer.FindAll(x => x.isSelected == true);
            foreach (Customer c in entList)
            {
                if (!selectList.Contains(c))
                    c.isSelected = false;
            }

            // The data source is reassigned after ReplaceRange, then the view is refreshed so the
            // grid shows the new page.
            mCustomerBS.DataSource = mCustomer;
            mCustomerGV.RefreshData();

            LoadFieldLabels();

		    cProgressBox.Close();
            cDebug.log_General("Load Customer Page", sDate);
        }

        /// <summary>
        /// The five tracking-date columns take their captions from company settings, so these
        /// headers are set at run time instead of in the designer.
        /// </summary>
        private void LoadFieldLabels()
        {
            colTrackDate1.Caption = cCompany.CustTrackDate1;
            colTrackDate2.Caption = cCompany.CustTrackDate2;
            colTrackDate3.Caption = cCompany.CustTrackDate3;
            colTrackDate4.Caption = cCompany.CustTrackDate4;
            colTrackDate5.Caption = cCompany.CustTrackDate5;
        }

        public void RemoveUnchangedEntities()
        {
        }

        /// <summary>
        /// Copies each visible column's auto-filter row value into invFilter, then reloads. An
        /// empty value turns that criterion off. Text columns match with "Starts With", and the
        /// tracking-date columns are converted to dates and match exactly. Hidden columns leave
        /// their earlier values in invFilter unchanged. pageId is not reset, so the query is built
        /// for the current page number.
        /// </summary>
        private void buttonFilterApply_Click(object sender, EventArgs e)
        {
            try
            {
                if (colAddress1.Visible == true)
                {
                    String strValue = "";
                    // FilterInfo may be null when nothing has been typed in the filter cell;
                    // strValue then stays empty and the criterion is switched off.
                    if (colAddress1.FilterInfo != null)
                        strValue = Convert.ToString(colAddress1.FilterInfo.Value);

                    invFilter.Address1 = strValue;
                    invFilter.Address1_Check = (strValue != "");
                    invFilter.Address1_Type = "Starts With";
                }
                if (colAddress2.Visible == true)
                {
                    String strValue = "";
                    if (colAddress2.FilterInfo != null)
                        strValue = Convert.ToString(colAddress2.FilterInfo.Value);

                    invFilter.Address2 = strValue;
                    invFilter.Address2_Check = (strValue != "");
                    invFilter.Address2_Type = "Starts With";
                }
                if (colCity.Visible == true)
                {
                    String strValue = "";
                    if (colCity.FilterInfo != null)
                        strValue = Convert.ToString(colCity.FilterInfo.Value);

                    invFilter.City = strValue;
                    invFilter.City_Check = (strValue != "");
                    invFilter.City_Type = "Starts With";
                }
                if (colCountry.Visible == true)
                {
                    String strValue = "";
                    if (colCountry.FilterInfo != null)
                        strValue = Convert.ToString(colCountry.FilterInfo.Value);

                    invFilter.Country = strValue;
                    invFilter.Country_Check = (strValue != "");
                    invFilter.Country_Type = "Starts With";
                }
                if (colCustomerId.Visible == true)
                {
                    String strValue = "";
                    if (colCustomerId.FilterInfo != null)
                        strValue = Convert.ToString(colCustomerId.FilterInfo.Value);

                    invFilter.CustomerId = strValue;
                    invFilter.CustomerId_Check = (strValue != "");
                    invFilter.CustomerId_Type = "Starts With";
                }
                if (colEmail.Visible == true)
                {
                    String strValue = "";
                    if (colEmail.FilterInfo != null)
                        strValue = Convert.ToString(colEmail.FilterInfo.Value);

                    invFilter.Email = strValue;
                    invFilter.Email_Check = (strValue != "");
                    invFilter.Email_Type = "Starts With";
                }
                if (colFirstName.Visible == true)
                {
                    String strValue = "";
                    if (colFirstName.FilterInfo != null)
                        strValue = Convert.ToString(colFirstName.FilterInfo.Value);

                    invFilter.FirstName = strValue;
                    invFilter.FirstName_Check = (strValue != "");
                    invFilter.FirstName_Type = "Starts With";
                }
                if (colLastName.Visible == true)
                {
                    String strValue = "";
                    if (colLastName.FilterInfo != null)
                        strValue = Convert.ToString(colLastName.FilterInfo.Value);

                    invFilter.LastName = strValue;
                    invFilter.LastName_Check = (strValue != "");
                    invFilter.LastName_Type = "Starts With";
                }
                if (colPhone.Visible == true)
                {
                    String strValue = "";
                    if (colPhone.FilterInfo != null)
                        strValue = Convert.ToString(colPhone.FilterInfo.Value);

                    invFilter.Phone = strValue;
                    invFilter.Phone_Check = (strValue != "");
                    invFilter.Phone_Type = "Starts With";
                }
                if (colState.Visible == true)
                {
                    String strValue = "";
                    if (colState.FilterInfo != null)
                        strValue = Convert.ToString(colState.FilterInfo.Value);

                    invFilter.State = strValue;
                    invFilter.State_Check = (strValue != "");
                    invFilter.State_Type = "Starts With";
                }
                if (colZip.Visible == true)
                {
                    String strValue = "";
                    if (colZip.FilterInfo != null)
                        strValue = Convert.ToString(colZip.FilterInfo.Value);

                    invFilter.Zip = strValue;
                    invFilter.Zip_Check = (strValue != "");
                    invFilter.Zip_Type = "Starts With";
                }
                if (colTrackDate1.Visible == true)
                {
                    String strValue = "";
                    if (colTrackDate1.FilterInfo != null)
                        strValue = Convert.ToString(colTrackDate1.FilterInfo.Value);

                    // The raw text is converted to a date value, while the check flag still tests
                    // the raw text, so any non-empty entry turns the criterion on.
                    invFilter.TrackDate1 = cConvert.ToDateTimeVar(strValue);
                    invFilter.TrackDate1_Check = (strValue != "");
                    invFilter.TrackDate1_Type = "Exact";
                }
                if (colTrackDate2.Visible == true)
                {
                    String strValue = "";
                    if (colTrackDate2.FilterInfo != null)
                        strValue = Convert.ToString(colTrackDate2.FilterInfo.Value);

                    invFilter.TrackDate2 = cConvert.ToDateTimeVar(strValue);
                    invFilter.TrackDate2_Check = (strValue != "");
                    invFilter.TrackDate2_Type = "Exact";
                }
                if (colTrackDate3.Visible == true)
                {
                    String strValue = "";
                    if (colTrackDate3.FilterInfo != null)
                        strValue = Convert.ToString(colTrackDate3.FilterInfo.Value);

                    invFilter.TrackDate3 = cConvert.ToDateTimeVar(strValue);
                    invFilter.TrackDate3_Check = (strValue != "");
                    invFilter.TrackDate3_Type = "Exact";
                }
                if (colTrackDate4.Visible == true)
                {
                    String strValue = "";
                    if (colTrackDate4.FilterInfo != null)
                        strValue = Convert.ToString(colTrackDate4.FilterInfo.Value);

                    invFilter.TrackDate4 = cConvert.ToDateTimeVar(strValue);
                    invFilter.TrackDate4_Check = (strValue != "");
                    invFilter.TrackDate4_Type = "Exact";
                }
                if (colTrackDate5.Visible == true)
                {
                    String strValue = "";
                    if (colTrackDate5.FilterInfo != null)
                        strValue = Convert.ToString(colTrackDate5.FilterInfo.Value);

                    invFilter.TrackDate5 = cConvert.ToDateTimeVar(strValue);
                    invFilter.TrackDate5_Check = (strValue != "");
                    invFilter.TrackDate5_Type = "Exact";
                }
      
                LoadData();
            }

            catch (Exception excp)
            {
                // Any failure while reading the filters or loading data is logged at low severity,
                // and the grid keeps its previous contents.
                cDebug.DefaultExceptionLogging(excp, cDebug.LogSeverity.Low);
            }
        }

        /// <summary>
        /// Opens the filter dialog with the current filter. If the user confirms, the result is
        /// mirrored back into the auto-filter row of the visible text columns, and loading restarts
        /// at page 1.
        /// </summary>
        private void buttonChangeFilter_Click(object sender, EventArgs e)
        {
            try
            {
                invFilter = xCustBuildFilter.ShowForm(invFilter);
                if (invFilter.isContinue)
                {
                    // The flag is reset so that a later dialog starts unconfirmed and cannot be
                    // taken as accepted by mistake.
                    invFilter.isContinue = false;

                    // The auto-filter row is reached through this special row handle. Writing to
                    // it makes the grid's filter cells match invFilter, so a later Apply reads the
                    // same values back.
                    int autoFilterRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                    if (colAddress1.Visible == true)
                    {
                        string stWhere = invFilter.Address1;
                        // Criteria that are switched off appear as blank filter cells, which Apply
                        // would in turn read as switched off.
                        if (!invFilter.Address1_Check) stWhere = "";

                        mCustomerGV.SetRowCellValue(autoFilterRowHandle, colAddress1, stWhere);
                    }
                    if (colAddress2.Visible == true)
                    {
                        string stWhere = invFilter.Address2;
                        if (!invFilter.Address2_Check) stWhere = "";

                        mCustomerGV.SetRowCellValue(autoFilterRowHandle, colAddress2, stWhere);
                    }
                    if (colCity.Visible == true)
                    {
                        string stWhere = invFilter.City;
                        if (!invFilter.City_Check) stWhere = "";

                        mCustomerGV.SetRowCellValue(autoFilterRowHandle, colCity, stWhere);
                    }
                    if (colCountry.Visible == true)
                    {
                        string stWhere = invFilter.Country;
                        if (!invFilter.Country_Check) stWhere = "";

                        mCustomerGV.SetRowCellValue(autoFilterRowHandle, colCountry, stWhere);
                    }
                    if (colCustomerId.Visible == true)
                    {
                        string stWhere = invFilter.CustomerId;
                        if (!invFilter.CustomerId_Check) stWhere = "";

                        mCustomerGV.SetRowCellValue(autoFilterRowHandle, colCustomerId, stWhere);
                    }
                    if (colEmail.Visible == true)
                    {
                        string stWhere = invFilter.Email;
                        if (!invFilter.Email_Check) stWhere = "";

                        mCustomerGV.SetRowCellValue(autoFilterRowHandle, colEmail, stWhere);
                    }
                    if (colFirstName.Visible == true)
                    {
                        string stWhere = invFilter.FirstName;
                        if (!invFilter.FirstName_Check) stWhere = "";

                        mCustomerGV.SetRowCellValue(autoFilterRowHandle, colFirstName, stWhere);
                    }
                    if (colLastName.Visible == true)
                    {
                        string stWhere = invFilter.LastName;
                        if (!invFilter.LastName_Check) stWhere = "";

                        mCustomerGV.SetRowCellValue(autoFilterRowHandle, colLastName, stWhere);
                    }
                    if (colPhone.Visible == true)
                    {
                        string stWhere = invFilter.Phone;
                        if (!invFilter.Phone_Check) stWhere = "";

                        mCustomerGV.SetRowCellValue(autoFilterRowHandle, colPhone, stWhere);
                    }
                    if (colState.Visible == true)
                    {
                        string stWhere = invFilter.State;
                        if (!invFilter.State_Check) stWhere = "";

                        mCustomerGV.SetRowCellValue(autoFilterRowHandle, colState, stWhere);
                    }
                    if (colZip.Visible == true)
                    {
                        string stWhere = invFilter.Zip;
                        if (!invFilter.Zip_Check) stWhere = "";

                        mCustomerGV.SetRowCellValue(autoFilterRowHandle, colZip, stWhere);
                    }
       
                    // The result count may shrink under the new filter, so loading restarts at the
                    // first page.
                    pageId = 1;
                    LoadData();
                }
            }

            catch (Exception excp)
            {
                cDebug.DefaultExceptionLogging(excp, cDebug.LogSeverity.Low);
            }
        }

        /// <summary>
        /// LoadData saves this page's ticks before moving; the button is disabled on the first
        /// page, so pageId does not normally fall below 1.
        /// </summary>
        private void buttonPagePrev_Click(object sender, EventArgs e)
        {
            pageId--;
            LoadData();
        }

        private void buttonPageNext_Click(object sender, EventArgs e)
        {
            pageId++;
            LoadData();
        }

        /// <summary>
        /// The jump dialog is seeded with the current page; pageId changes and the grid reloads
        /// only when the user confirms.
        /// </summary>
        private void buttonPageJump_Click(object sender, EventArgs e)
        {
            cJumpToPage invJumpToPage = xJumpToPage.ShowForm(pageId);
            if (invJumpToPage.isContinue)
            {
                pageId = invJumpToPage.pageId;
                LoadData();
            }
        }

        /// <summary>
        /// Closes without clearing, so ShowForm returns the ticks gathered so far.
        /// </summary>
        private void buttonMerge_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clearing before close makes ShowForm return an empty list; the list object itself is the
        /// same.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            selectList.Clear();
            this.Close();
        }

        private void mCustomerGV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// The tick is applied as it is being changed, before the grid writes it back, so the
        /// selection count updates at once. The focused row handle is mapped to its data source
        /// index because sorting or filtering can make grid rows differ from list positions.
        /// </summary>
        private void mCustomerGV_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colisSelected)
            {
                try
                {
                    Customer customer = mCustomer[mCustomerGV.GetDataSourceRowIndex(mCustomerGV.FocusedRowHandle)];
                    customer.isSelected = cConvert.ToBool(e.Value);
                }
                catch { };

                // Runs even if the row lookup failed, so the label always reflects the current
                // flags.
                FindSelected();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every data column except colisSelected is read-only, so the tick box is
        /// the only editable cell. The auto-filter row is turned on, which the Apply button reads.
        /// Country and the tracking-date columns are not set visible, so by default the filter
        /// loops skip them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCustomerGC = new DevExpress.XtraGrid.GridControl();
            this.mCustomerGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.buttonFilterApply = new DevExpress.XtraEditors.SimpleButton();
            this.buttonChangeFilter = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPageJump = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPageNext = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonMerge = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCustomerBS
            // 
            this.mCustomerBS.DataSource = typeof(Model.Customer);
            // 
            // mCustomerGC
            // 
            this.mCustomerGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCustomerGC.DataSource = this.mCustomerBS;
            this.mCustomerGC.Location = new System.Drawing.Point(12, 22);
            this.mCustomerGC.MainView = this.mCustomerGV;
            this.mCustomerGC.Name = "mCustomerGC";
            this.mCustomerGC.ShowOnlyPredefinedDetails = true;
            this.mCustomerGC.Size = new System.Drawing.Size(681, 447);
            this.mCustomerGC.TabIndex = 17;
            this.mCustomerGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCustomerGV});
            // 
            // mCustomerGV
            // 
            this.mCustomerGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerId,
            this.colFirstName,
            this.colLastName,
            this.colPhone,
            this.colEmail,
            this.colAddress1,
            this.colAddress2,
            this.colCity,
            this.colState,
            this.colZip,
            this.colCountry,
            this.colTrackDate1,
            this.colTrackDate2,
            this.colTrackDate3,
            this.colTrackDate4,
            this.colTrackDate5,
            this.colisSelected});
            this.mCustomerGV.GridControl = this.mCustomerGC;
            this.mCustomerGV.Name = "mCustomerGV";
            this.mCustomerGV.OptionsView.ShowAutoFilterRow = true;
            this.mCustomerGV.OptionsView.ShowDetailButtons = false;
            this.mCustomerGV.OptionsView.ShowGroupPanel = false;
            this.mCustomerGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mCustomerGV_CellValueChanged);
            this.mCustomerGV.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mCustomerGV_CellValueChanging);
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 1;
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 2;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 3;
            // 
            // colPhone
            // 
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 4;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 5;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.OptionsColumn.AllowEdit = false;
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 6;
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.OptionsColumn.AllowEdit = false;
            this.colAddress2.Visible = true;
            this.colAddress2.VisibleIndex = 7;
            // 
            // colCity
            // 
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.AllowEdit = false;
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 8;
            // 
            // colState
            // 
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 9;
            // 
            // colZip
            // 
            this.colZip.FieldName = "Zip";
            this.colZip.Name = "colZip";
            this.colZip.OptionsColumn.AllowEdit = false;
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 10;
            // 
            // colCountry
            // 
            this.colCountry.FieldName = "Country";
            this.colCountry.Name = "colCountry";
            this.colCountry.OptionsColumn.AllowEdit = false;
            // 
            // colTrackDate1
            // 
            this.colTrackDate1.FieldName = "TrackDate1";
            this.colTrackDate1.Name = "colTrackDate1";
            this.colTrackDate1.OptionsColumn.AllowEdit = false;
            // 
            // colTrackDate2
            // 
            this.colTrackDate2.FieldName = "TrackDate2";
            this.colTrackDate2.Name = "colTrackDate2";
            this.colTrackDate2.OptionsColumn.AllowEdit = false;
            // 
            // colTrackDate3
            // 
            this.colTrackDate3.FieldName = "TrackDate3";
            this.colTrackDate3.Name = "colTrackDate3";
            this.colTrackDate3.OptionsColumn.AllowEdit = false;
            // 
            // colTrackDate4
            // 
            this.colTrackDate4.FieldName = "TrackDate4";
            this.colTrackDate4.Name = "colTrackDate4";
            this.colTrackDate4.OptionsColumn.AllowEdit = false;
            // 
            // colTrackDate5
            // 
            this.colTrackDate5.FieldName = "TrackDate5";
            this.colTrackDate5.Name = "colTrackDate5";
            this.colTrackDate5.OptionsColumn.AllowEdit = false;
            // 
            // colisSelected
            // 
            this.colisSelected.Caption = "Selected";
            this.colisSelected.FieldName = "isSelected";
            this.colisSelected.Name = "colisSelected";
            this.colisSelected.Visible = true;
            this.colisSelected.VisibleIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.buttonFilterApply);
            this.groupControl2.Controls.Add(this.buttonChangeFilter);
            this.groupControl2.Location = new System.Drawing.Point(687, 22);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(90, 78);
            this.groupControl2.TabIndex = 18;
            this.groupControl2.Text = "Filter";
            // 
            // buttonFilterApply
            // 
            this.buttonFilterApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilterApply.Location = new System.Drawing.Point(8, 21);
            this.buttonFilterApply.Name = "buttonFilterApply";
            this.buttonFilterApply.Size = new System.Drawing.Size(75, 23);
            this.buttonFilterApply.TabIndex = 5;
            this.buttonFilterApply.Text = "Apply";
            this.buttonFilterApply.Click += new System.EventHandler(this.buttonFilterApply_Click);
            // 
            // buttonChangeFilter
            // 
            this.buttonChangeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChangeFilter.Location = new System.Drawing.Point(8, 50);
            this.buttonChangeFilter.Name = "buttonChangeFilter";
            this.buttonChangeFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonChangeFilter.TabIndex = 15;
            this.buttonChangeFilter.Text = "Change";
            this.buttonChangeFilter.Click += new System.EventHandler(this.buttonChangeFilter_Click);
            // 
            // buttonPageJump
            // 
            this.buttonPageJump.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPageJump.Location = new System.Drawing.Point(702, 164);
            this.buttonPageJump.Name = "buttonPageJump";
            this.buttonPageJump.Size = new System.Drawing.Size(75, 23);
            this.buttonPageJump.TabIndex = 21;
            this.buttonPageJump.Text = "Jump to Page";
            this.buttonPageJump.Click += new System.EventHandler(this.buttonPageJump_Click);
            // 
            // buttonPageNext
            // 
            this.buttonPageNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPageNext.Location = new System.Drawing.Point(702, 135);
            this.buttonPageNext.Name = "buttonPageNext";
            this.buttonPageNext.Size = new System.Drawing.Size(75, 23);
            this.buttonPageNext.TabIndex = 20;
            this.buttonPageNext.Text = "Next Page ->";
            this.buttonPageNext.Click += new System.EventHandler(this.buttonPageNext_Click);
            // 
            // buttonPagePrev
            // 
            this.buttonPagePrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPagePrev.Location = new System.Drawing.Point(702, 106);
            this.buttonPagePrev.Name = "buttonPagePrev";
            this.buttonPagePrev.Size = new System.Drawing.Size(75, 23);
            this.buttonPagePrev.TabIndex = 19;
            this.buttonPagePrev.Text = "<- Prev Page";
            this.buttonPagePrev.Click += new System.EventHandler(this.buttonPagePrev_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(572, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(205, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "labelControl2";
            // 
            // buttonMerge
            // 
            this.buttonMerge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMerge.Location = new System.Drawing.Point(702, 193);
            this.buttonMerge.Name = "buttonMerge";
            this.buttonMerge.Size = new System.Drawing.Size(75, 23);
            this.buttonMerge.TabIndex = 24;
            this.buttonMerge.Text = "Merge";
            this.buttonMerge.Click += new System.EventHandler(this.buttonMerge_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(702, 222);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 25;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xCustDuplicateDeclare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 481);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonMerge);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonPageJump);
            this.Controls.Add(this.buttonPageNext);
            this.Controls.Add(this.buttonPagePrev);
            this.Controls.Add(this.mCustomerGC);
            this.Controls.Add(this.groupControl2);
            this.Name = "xCustDuplicateDeclare";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer - Declare Duplicates";
            this.Load += new System.EventHandler(this.xCustDuplicateDeclare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
