/*
 * Fills the customer edit form when it opens and supplies the loaders the rest of the form reuses
 * to refresh its grids and lookups. The load handler reads the selected customer and the user's
 * company, builds empty entity lists bound to binding sources, queries the customer, then loads
 * sales, addresses, tax groups, referral types and loyalty data against the current customer held
 * in bCustomer. Most loaders depend on bCustomer being set first, either by LoadData or by
 * CreateNewCustomer in add mode. The address helpers at the end match the typed address and zip to
 * existing rows, or create new ones, and point the customer's AddressId at the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.ModelHelpers;
using Model;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace WindowsApplication2 {
    public partial class xCustomerEdit : DevExpress.XtraEditors.XtraForm {
        #region Handlers

        /// <summary>
        /// Order matters: ConfigureBindingSources must run before any loader because they all call
        /// ReplaceRange on its lists, and LoadData (or CreateNewCustomer) must set bCustomer before
        /// the sales, address and loyalty loaders read it.
        /// </summary>
        private void xCustomerEdit_Load(System.Object sender, System.EventArgs e) {
            mSelectedCustomer = CompanySettings.Default.SelectedCustomer;
            mCompanyCode = ((EmployeeDataRow)(CommonUser.CurrentUser)).CompanyCode.Value;
            ConfigureBindingSources();
            LoadData();
            LoadAllCustomers();
            SetEdit(false);
            mFallback = DateTime.Now;
            // In add mode the queried customer is replaced by a fresh entity, so every loader
            // after this point works on the new customer and the form is switched into edit mode.
            if (isAdd) {
                CreateNewCustomer();
                SetEdit(true);
                checkCreateLoyalty.Visible = true;
            }
            LoadCustomerSales();
            LoadCustomerAddress();
            LoadTaxGroup();
            LoadReferalTypes();
            ProcessCustomerAddressess();
            PopulateAddressTB();
            LoadAddressInfo();
            mSalesMTDCB.Checked = true;
            mSalesMTDCB_SO.Checked = true;
            tabServiceOrder.PageVisible = cCompany.EnableServiceOrders;
            serviceViewCompleted = false;
            // The service filter starts as the last 30 days ending now; LoadServiceOrders uses
            // this range only when completed orders are being viewed.
            serviceStart = DateTime.Today.AddDays(-30);
            serviceEnd = DateTime.Now;
            labelServiceFilter.Text = "Past 30 Days";
            CheckCustDiscSettings();
            PopulateFields();
            LoadFieldLabels();
            LoadLoyaltyInfo();
            colTaxGroupName.Visible = Settings.TestSettings.Default.SoApplyShipLocationTax;
            lookupTaxGroup.Visible = Settings.TestSettings.Default.SoApplyShipLocationTax;
            labelShipTaxRate.Visible = Settings.TestSettings.Default.SoApplyShipLocationTax;
            bool bAllowLoyalty = cCompany.AllowRtLoyalty;
            labelLoyaltyInfo.Visible = bAllowLoyalty;
            textLoyalty.Visible = bAllowLoyalty;
            buttonChangeLoyalty.Visible = bAllowLoyalty;
            buttonLoyaltyHistory.Visible = bAllowLoyalty;
            labelLoyaltyBalance.Visible = bAllowLoyalty;
            textLoyaltyBalance.Visible = bAllowLoyalty;
            buttonFinanceCharge.Visible = Settings.TestSettings.Default.EnableArFinance;
            groupArFinance.Visible = Settings.TestSettings.Default.EnableArFinance;
            // Both Enabled and Visible come from the same security right, so users without it
            // neither see nor can use the merge button.
            btnMergeCustomer.Enabled = Helper_Classes.cEmployee.UserHasSecurityRight("BackOffice - Customer - Merge Customers");
            btnMergeCustomer.Visible = Helper_Classes.cEmployee.UserHasSecurityRight("BackOffice - Customer - Merge Customers");
        }

        #endregion

        #region Methods and Functions

        //This is load all the Binding Source
        private void ConfigureBindingSources() {
            // Each list is created empty and attached to its binding source once; loaders later
            // swap contents with ReplaceRange, so the bound grids keep the same data source.
            // mCustomerAll, mAddressFind and mAccountAudit get no binding source here.
            mCustomer = new EntityList<Customer>();
            mCustomerBS.DataSource = mCustomer;
            mCustomerAll = new EntityList<Customer>();
            mAddress = new EntityList<Addresses>();
            mAddressBS.DataSource = mAddress;
            mAddressFind = new EntityList<Addresses>();
            mZipCode = new EntityList<ZipCodes>();
            mZipCodeBS.DataSource = mZipCode;
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptHeaderBS.DataSource = mReceiptHeader;
            mSoHeader = new EntityList<SOHeader>();
            mSoHeaderBS.DataSource = mSoHeader;
            mCustomerAddress = new EntityList<CustomerAddress>();
            mCustomerAddressBS.DataSource = mCustomerAddress;
            mTaxGroup = new EntityList<global::Model.TaxGroups>();
            mTaxGroupBS.DataSource = mTaxGroup;
            mCustAddrDisp = new ArrayList();
            lCustAddrDisp = new List<cCustomerAddress>();
            mReferalType = new EntityList<ReferalType>();
            mReferalTypeBS.DataSource = mReferalType;
            mAccountAudit = new EntityList<AccountAudit>();
            mOpenAr = new EntityList<AccountAudit>();
            mOpenArBS.DataSource = mOpenAr;
        }

        /// <summary>
        /// Filters on both company code and customer code, so a code shared across companies still
        /// yields only this company's customer.
        /// </summary>
        private void LoadData() {
            RdbQuery oQuery = new RdbQuery(typeof(Customer));
            oQuery.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            oQuery.AddClause("CustomerCode", EntityQueryOp.EQ, mSelectedCustomer);
            mCustomer.ReplaceRange(mPersMgr.GetEntities<Customer>(oQuery, cCompany.StrategyVar(mPersMgr)));
            // bCustomer is only taken from the query when nothing has set it yet; with no matching
            // row it stays null and the later null checks skip customer-specific loading.
            if (bCustomer == null) {
                if (mCustomer.Count > 0) {
                    bCustomer = mCustomer[0];
                }
            }
            // Whole Addresses and ZipCodes tables are loaded so LocateAddress can search the zip
            // list in memory through mZipCodeBS.Find.
            mAddress.ReplaceRange(mPersMgr.GetEntities<Addresses>());
            mZipCode.ReplaceRange(mPersMgr.GetEntities<ZipCodes>());
        }
        private void LoadCustomerAddress() {
            mCustomerAddress.ReplaceRange(cPersistenceHelper.GetCustomerAddress(mPersMgr, mSelectedCustomer));
        }

        private void LoadCustomerSales() {
            if (bCustomer != null) {
                if (checkStoreCreditReceipt.Checked == true) {
                    mReceiptHeader.ReplaceRange(cReceiptHeader.getLIst_CustomerStoreCredit(bCustomer.CustomerCode));
                } else {
                    // The customer's related receipts are copied in and then narrowed in place:
                    // only ReceiptType 0 or 1 survives, so a receipt of type 2 is dropped.
                    mReceiptHeader.ReplaceRange(bCustomer.ReceiptHeaders);
                    Predicate<ReceiptHeader> oRHPredicate = delegate(ReceiptHeader pHeader) {
                        if (pHeader.ReceiptType == 0) { return true; }
                        if (pHeader.ReceiptType == 1) { return true; }
                        return false;
                    };
                    List<ReceiptHeader> lReceipts = mReceiptHeader.FindAll(oRHPredicate);
                    mReceiptHeader.ReplaceRange(lReceipts);
                }
                if (checkStoreCreditSO.Checked == true) {
                    mSoHeader.ReplaceRange(cPersistenceHelper.GetSOHeader_CustomerStoreCredit(
                        mPersMgr, bCustomer.CustomerCode));
                } else {
                    mSoHeader.ReplaceRange(bCustomer.SOHeaders);
                }
            }
        }

        /// <summary>
        /// Unlike LoadCustomerSales, this reloads receipts limited to the dateReceiptStart to
        /// dateReceiptEnd range, using the store-credit variant when that box is checked.
        /// </summary>
        private void LoadReceipts() {
            DateTime start = DateTime.Now;
            if (bCustomer != null) {
                if (checkStoreCreditReceipt.Checked == true) {
                    mReceiptHeader.ReplaceRange(cReceiptHeader.getList_CustomerStoreCredit(bCustomer.CustomerCode,
                        dateReceiptStart, dateReceiptEnd));
                } else {
                    mReceiptHeader.ReplaceRange(cReceiptHeader.getList_Customer(bCustomer.CustomerCode,
                        dateReceiptStart, dateReceiptEnd));
                }
                // Rebinding and clearing every column filter keeps a filter left from the previous
                // load from hiding the freshly loaded receipts.
                mReceiptHeaderBS.DataSource = mReceiptHeader;
                mReceiptHeaderGC.DataSource = mReceiptHeaderBS;
                mReceiptHeaderGC.RefreshDataSource();
                foreach (GridColumn it in mReceiptHeaderGV.Columns) {
                    it.ClearFilter();
                }
            }
            //Prints out how long it took Load the Related Receipts
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.CustomerList,
                "Load Receipts Time: " + (DateTime.Now.Subtract(start).TotalMilliseconds).ToString() + " milliseconds");
        }

        //Load all the Items that this Customer has sold.
        private void LoadSoldItems() {
            // Reloads the same date-ranged receipts as LoadReceipts, then rolls their detail lines
            // up into one entry per inventory item.
            DateTime start = DateTime.Now;
            if (listCustItemsSold == null) { listCustItemsSold = new List<cCustomerItemsSold>(); }
            listCustItemsSold.Clear();
            if (bCustomer != null) {
                if (checkStoreCreditReceipt.Checked == true) {
                    mReceiptHeader.ReplaceRange(cReceiptHeader.getList_CustomerStoreCredit(bCustomer.CustomerCode,
                        dateReceiptStart, dateReceiptEnd));
                } else {
                    mReceiptHeader.ReplaceRange(cReceiptHeader.getList_Customer(bCustomer.CustomerCode,
                        dateReceiptStart, dateReceiptEnd));
                }
                Inventory searchItem = null;

                // The predicate reads searchItem at call time, so assigning searchItem before each
                // Find makes it match the current detail's Inventory by reference.
                Predicate<cCustomerItemsSold> isItem = delegate(cCustomerItemsSold pItem) {
                    if (pItem.Inventory == searchItem) { return true; }
                    return false;
                };
                foreach (ReceiptHeader rHeader in mReceiptHeader) {
                    foreach (ReceiptDetail rDetail in rHeader.ReceiptDetails) {
                        searchItem = rDetail.Inventory;
                        cCustomerItemsSold listItem = listCustItemsSold.Find(isItem);
                        // Example: two receipts that each sell item A give one entry; the first
                        // detail creates it and the second adds its receipt and quantity to it.
                        if (listItem == null) {
                            listItem = new cCustomerItemsSold(rDetail, rHeader);
                            listCustItemsSold.Add(listItem);
                        } else {
                            listItem.AddReceipt(rHeader);
                            listItem.UpdateQuantity(rDetail);
                        }
                    }
                }
            }
            listCustItemsSoldBS.DataSource = listCustItemsSold;
            listCustItemsSoldGC.RefreshDataSource();
            //Prints out how long it took Load the Related Receipts
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.CustomerList,
                "Load Receipts Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }

        private void LoadAllCustomers() {
            mCustomerAll.ReplaceRange(cCustomer.getAll());
        }

        /// <summary>
        /// Only ship-tax groups for the current company are loaded, feeding the ship-location tax
        /// lookup that the load handler shows or hides.
        /// </summary>
        private void LoadTaxGroup() {
            RdbQuery q = new RdbQuery(typeof(global::Model.TaxGroups));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause("IsShipTax", EntityQueryOp.EQ, true);
            mTaxGroup.ReplaceRange(mPersMgr.GetEntities<global::Model.TaxGroups>(q));
        }

        private void LoadReferalTypes() {
            if (mReferalType == null) { mReferalType = new EntityList<ReferalType>(); }
            RdbQuery q = new RdbQuery(typeof(ReferalType));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Inactive referral types are excluded from the list.
            q.AddClause(cPersistenceHelper.InactiveFalseClause);
            mReferalType.ReplaceRange(mPersMgr.GetEntities<ReferalType>(q));
            try {
                if (bCustomer != null) {
                    // If the customer already has a referral type, it is appended when the
                    // filtered query left it out, so the lookup can still show the stored value;
                    // any error here is swallowed and leaves the list as queried.
                    if (bCustomer.ReferalTypeId.HasValue && bCustomer.ReferalName != "") {
                        ReferalType rT = bCustomer.ReferalType;
                        if (!mReferalType.Contains(rT)) {
                            mReferalType.Add(rT);
                        }
                    }
                }
            } catch { }
        }

        /// <summary>
        /// Requires bCustomer to be set, as its CustomerCode is read directly.
        /// </summary>
        private void LoadServiceOrders() {
            if (mServiceHeader == null) {
                mServiceHeader = new EntityList<ServiceHeader>();
            }
            RdbQuery q = new RdbQuery(typeof(ServiceHeader));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(ServiceHeader.CustomerCodeEntityColumn, EntityQueryOp.EQ, bCustomer.CustomerCode);
            if (serviceViewCompleted) {
                q.AddClause(ServiceHeader.CompleteDateEntityColumn, EntityQueryOp.Between, serviceStart, serviceEnd);
            } else {
                // Open orders are those whose IsComplete is null or false; the Or operator joins
                // these two clauses, and no date range is applied in this case.
                q.AddClause(ServiceHeader.IsCompleteEntityColumn, EntityQueryOp.EQ, null);
                q.AddClause(ServiceHeader.IsCompleteEntityColumn, EntityQueryOp.EQ, false);
                q.AddOperator(EntityBooleanOp.Or);
            }
            // With the store-credit box checked, only service orders having at least one tender of
            // type "Store Credit" are kept.
            if (checkStoreCreditService.Checked) {
                RdbSubquery tenderSubquery = q.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
                tenderSubquery.AddClause(ServiceTender.TenderTypeEntityColumn, EntityQueryOp.EQ, "Store Credit");
            }
            mServiceHeader.ReplaceRange(mPersMgr.GetEntities<ServiceHeader>(q));
            mServiceHeaderBS.DataSource = mServiceHeader;

            buttonServiceDateFilter.Enabled = true;
            labelServiceFilter.Visible = true;

            // The details button is usable only when at least one service order was found.
            buttonServiceViewDetails.Enabled = mServiceHeader.Count > 0;
        }

        private void LoadOpenAr() {
            // Open AR is the customer's "AR Charge" entries that are not paid off, have a
            // non-negative ValueChange and whose DocType does not contain "Void"; the Not operator
            // negates that Contains clause. Rows come back oldest first by timestamp.
            RdbQuery q = new RdbQuery(typeof(AccountAudit));
            q.AddClause(AccountAuditDataRow.AccountTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            q.AddClause(AccountAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bCustomer.CustomerCode);
            q.AddClause(AccountAuditDataRow.IsPaidOffEntityColumn, EntityQueryOp.EQ, false);
            q.AddClause(AccountAuditDataRow.ValueChangeEntityColumn, EntityQueryOp.GE, 0m);
            q.AddClause(AccountAuditDataRow.DocTypeEntityColumn, EntityQueryOp.Contains, "Void");
            q.AddOperator(EntityBooleanOp.Not);
            q.AddOrderBy(AccountAudit.TimeStampEntityColumn, ListSortDirection.Ascending);
            mOpenAr.ReplaceRange(mPersMgr.GetEntities<AccountAudit>(q));
        }

        private void LoadLoyaltyInfo(){
            try {
                // When a loyalty id exists but its entity isn't in the cache, it is fetched into
                // mPersMgr so the Loyalty navigation below resolves to the real record. Any
                // exception blanks both loyalty boxes.
                if (bCustomer.Loyaltyid.HasValue) {
                    if (bCustomer.Loyalty.isNullEntity()) {
                        cPersistenceHelper.GetLoyalty_Single(mPersMgr, bCustomer.Loyaltyid);
                    }
                    textLoyalty.Text = bCustomer.Loyalty.LookupId;
                    textLoyaltyBalance.Text = cConvert.ToString((decimal?)bCustomer.Loyalty.PointsBalance);
                } else {
                    textLoyalty.Text = "";
                    textLoyaltyBalance.Text = "";
                }
            } catch { textLoyalty.Text = ""; textLoyaltyBalance.Text = ""; }
        }

        private void CreateNewCustomer() {
            DateTime start = DateTime.Now;
            // The next id comes from cCustomerHelper and is stored as text in CustomerId; each log
            // call's return value replaces start for the next timing.
            int nextId = cCustomerHelper.customerIdCreate();
            start = cDebug.log_CustomerEdit(String.Format("Retrieved DB Next CustomerId, retrieved Id: {0}", nextId), start);
            start = cDebug.log_CustomerEdit(String.Format("Get Next CustomerId, nextId: {0}", nextId), start);

            // A null list means binding sources were never configured; otherwise EndEdit commits
            // any pending edit on the current row before a new one is added.
            if (mCustomer == null) {
                ConfigureBindingSources();
            } else {
                mCustomerBS.EndEdit();
            }

            Customer aCustomer = global::Model.Customer.Create(mPersMgr, mCompanyCode, ((EmployeeDataRow)(CommonUser.CurrentUser)).EmployeeId);
            aCustomer.CustomerId = nextId.ToString();
            bCustomer = aCustomer;
            mCurrent = aCustomer;
            // mSelectedCustomer, bCustomer and mCurrent all point at the new customer so later
            // loaders and saves use it.
            mSelectedCustomer = aCustomer.CustomerCode;
            mCustomer.Add(aCustomer);
            // Moving to the last row puts the bound editors on the customer just added.
            mCustomerBS.MoveLast();
        }

        private void PopulateAddressTB() {
            xAddress1TB.Text = bCustomer.Addresses.Address1;
            xAddress2TB.Text = bCustomer.Addresses.Address2;
            xCityTB.Text = bCustomer.Addresses.City;
            xStateTB.Text = bCustomer.Addresses.State;
            xZipTB.Text = bCustomer.Addresses.Zip;
            textCountry.Text = bCustomer.Addresses.Country;
            // The _a boxes take the street lines from the customer's own Address1 and Address2
            // fields but city, state and zip from the linked Addresses row.
            xAddress1TB_a.Text = bCustomer.Address1;
            xAddress2TB_a.Text = bCustomer.Address2;
            xCityTB_a.Text = bCustomer.Addresses.City;
            xStateTB_a.Text = bCustomer.Addresses.State;
            xZipTB_a.Text = bCustomer.Addresses.Zip;
        }

        /// <summary>
        /// Reloads the full zip and address tables, refreshing what LoadData loaded earlier in the
        /// form load.
        /// </summary>
        private void LoadAddressInfo() {
            mZipCode.ReplaceRange(mPersMgr.GetEntities<ZipCodes>());
            mAddress.ReplaceRange(mPersMgr.GetEntities<Addresses>());
        }

        private void LocateAddress() {
            string zipCode = xZipTB.Text;
            // Searches the in-memory zip list for the typed zip; a hit updates that zip's city,
            // state and country from the text boxes when they differ, with errors there swallowed.
            int index = mZipCodeBS.Find("Zip", zipCode);
            if (index >= 0) {
                ZipCodes zip = mZipCode[index];
                mZipId = zip.Id;
                try {
                    if (zip.City.Trim() != xCityTB.Text.Trim()) { zip.City = xCityTB.Text; }
                    if (zip.State.Trim() != xStateTB.Text.Trim()) { zip.State = xStateTB.Text; }
                    if (zip.Country == null) {
                        zip.Country = "";
                    }
                    if (zip.Country.Trim() != textCountry.Text.Trim()) { zip.Country = textCountry.Text; }
                } catch { }
                LocateAddressId();
                // An existing address matching both street lines and the zip id is reused;
                // otherwise a new one is created and its id assigned.
                if (mAddressFind.Count > 0) {
                    bCustomer.AddressId = mAddressFind[0].AddressId;
                } else {
                    AddNewAddress();
                    bCustomer.AddressId = aAddress.AddressId;
                }
            } else {
                // An unknown zip is added first and then looked up again, so the second Find
                // depends on AddNewZip having added it to mZipCode.
                AddNewZip();
                index = mZipCodeBS.Find("Zip", zipCode);
                mZipId = mZipCode[index].Id;
                AddNewAddress();
                bCustomer.AddressId = aAddress.AddressId;
            }
        }

        private void LocateAddress2() {
            string pAddress1 = xAddress1TB.Text;
            string pAddress2 = xAddress2TB.Text;
            string pCity = xCityTB.Text;
            string pState = xStateTB.Text;
            string pZip = xZipTB.Text;
            string pCountry = textCountry.Text;
            // Matches on all six typed fields at once; a changed field means no match and a new
            // address row.
            Addresses address = cPersistenceHelper.GetAddress_Single(mPersMgr, pAddress1, pAddress2, pCity, pState, pZip, pCountry);
            if (address.isNullEntity()) {
                address = AddNewAddress(pAddress1, pAddress2, pCity, pState, pZip, pCountry);
                bCustomer.AddressId = address.AddressId;
            } else {
                bCustomer.AddressId = address.AddressId;
            }
            try {
                // When the linked address is new or edited but the customer row itself is
                // unchanged, the customer is marked modified so a save includes it.
                if (address.RowState == DataRowState.Added || address.RowState == DataRowState.Modified) {
                    if (bCustomer.RowState == DataRowState.Unchanged) {
                        bCustomer.SetModified();
                    }
                }
            } catch { }
        }

        private void LocateAddressId() {
            // Fills mAddressFind with addresses matching both street lines and mZipId, so
            // LocateAddress must set mZipId first.
            mAddressFind.ReplaceRange(cPersistenceHelper.GetAddress(mPersMgr, xAddress1TB.Text, xAddress2TB.Text, mZipId));
        }

        private void AddNewAddress() {
            if (mAddress == null) {
                ConfigureBindingSources();
            } else {
                mAddressBS.EndEdit();
            }
            // The new address uses the typed street lines and the current mZipId and is kept in
            // aAddress, which callers read for its AddressId.
            aAddress = Addresses.Create(mPersMgr, xAddress1TB.Text, xAddress2TB.Text, mZipId);
            mAddress.Add(aAddress);
            mAddressBS.MoveLast();
        }
        #endregion
    }
}
