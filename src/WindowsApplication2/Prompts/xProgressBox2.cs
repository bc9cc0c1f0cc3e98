/*
 * Generates one PDF account statement per customer with a non-zero balance while this small form
 * shows progress. CustomerStatement_Multi drives the run: it asks for a date range, fetches the
 * customers, and for each one calls, in order, LoadAccountAuditRecords, LoadCSData2,
 * CreateARChargeLine (only for some customers), CreateReportHeader and GenerateReport_Pdf. These
 * steps share state through fields: mCustomer, mAccountAudit, aReportDetails and aReportHeader are
 * overwritten for each customer, so each step relies on the ones before it in the same loop pass.
 * mCustomerList starts as every selected customer, and LoadCSData2 removes each customer for whom
 * audit lines were found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using System.Linq;

using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Util;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Reporting;
using WindowsApplication2.ModelHelpers;
using WindowsApplication2.Filter_Forms;

namespace WindowsApplication2.Prompts {
    public partial class xProgressBox2 : DevExpress.XtraEditors.XtraForm {
        #region Variables
        /// <summary>
        /// Set by CustomerStatement_Multi and used by the audit query and by the store and
        /// workstation lookups in CreateARChargeLine.
        /// </summary>
        PersistenceManager mPersMgr;
        EntityList<AccountAudit> mAccountAudit;
        /// <summary>
        /// Customers for whom no audit lines have been found yet; CreateARChargeLine runs only for
        /// customers still in this list.
        /// </summary>
        EntityList<Customer> mCustomerList;
        /// <summary>
        /// Lines for the statement currently being built; they are cleared for each customer before
        /// LoadCSData2 fills them.
        /// </summary>
        List<cARLineItem> aReportDetails;
        /// <summary>
        /// Holds the lines that CreateArLine builds for one customer until LoadCSData2 moves them
        /// into aReportDetails.
        /// </summary>
        List<cARLineItem> aReportDetailsTemp;
        Customer mCustomer;
        InvGroup mInvGroup;

        /// <summary>
        /// Start and end of the audit query range, set by PromptForDateRange.
        /// </summary>
        DateTime aCutoff;
        DateTime aCutoff2;
        TimeSpan aTimespan;
        cARStatementHeader aReportHeader;

        /// <summary>
        /// Holds the current customer's on-account balance while CreateARChargeLine builds the
        /// outstanding-balance line.
        /// </summary>
        decimal BalanceChangeTotal;
        #endregion
        #region Constructor
        /// <summary>
        /// Starts the item bar at zero with a 0% caption and an empty detail line; labelProgress is
        /// later driven by the total bar, not by this one.
        /// </summary>
        public xProgressBox2() {
            InitializeComponent();

            progressBar.Position = 0;
            labelProgress.Text = "0%";
            labelDetail.Text = "";
        }
        #endregion
        #region System Stuff
        protected override void WndProc(ref Message msg) {
            // 0x0082 is the window's final destroy message, sent however the window closes,
            // including ALT-F4; the taskbar icon is reset before normal handling, which always
            // runs.
            if (msg.Msg == 0x0082) // WM_NCDESTROY
            {
                // Handle when the user closes the window(ie ALT-F4)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }
        #endregion
        #region UpdateProgress
        public void UpdateProgress(int count, int countTotal) {
            UpdateProgress(count, countTotal, "");
        }
        /// <summary>
        /// Sets the detail text before the division, so the text still changes even when the
        /// percentage step fails.
        /// </summary>
        public void UpdateProgress(int count, int countTotal, string pDetail) {
            try {
                if (labelDetail.Text != pDetail) labelDetail.Text = pDetail;

                // Percentage of count over countTotal, e.g. 3 of 8 is 0.375 times 100, giving 37.5
                // before conversion to an int.
                decimal vResult = cConvert.ToDecimal(count) / cConvert.ToDecimal(countTotal);
                vResult *= 100;
                int vResultInt = cConvert.ToInt(vResult);
                // Moves the bar and repaints only when the whole-number percentage changes, so
                // calls that leave it unchanged do not redraw the form.
                if (vResultInt != progressBar.Position) {
                    progressBar.Position = vResultInt;
                    this.Refresh();
                }
            }
            catch { }
        }

        public void UpdateProgressTotal(int count, int countTotal) {
            UpdateProgressTotal(count, countTotal, "");
        }
        /// <summary>
        /// Same calculation as UpdateProgress, but for the overall bar, and it also writes the
        /// percentage into labelProgress.
        /// </summary>
        public void UpdateProgressTotal(int count, int countTotal, string pDetail) {
            try {
                decimal vResult = cConvert.ToDecimal(count) / cConvert.ToDecimal(countTotal);
                vResult *= 100;
                int vResultInt = cConvert.ToInt(vResult);
                if (vResultInt != progressBarTotal.Position) {
                    progressBarTotal.Position = vResultInt;
                    labelProgress.Text = vResultInt + "%";
                    this.Refresh();
                }
            }
            catch { }
        }
        #endregion
        #region Customer Statements
        /// <summary>
        /// All the main Customer_Statement functions. But rather than print our statements 
        /// generate then into an output folder
        /// </summary>
        public void CustomerStatement_Multi(PersistenceManager pPersMgr) {
            // Kept in a field because the helper methods below read it instead of taking it as a
            // parameter.
            mPersMgr = pPersMgr;

            string PDFPath = cFolder.StatementsFolder;

            // If the range dialog is cancelled, no folder is created, nothing is generated and the
            // form just closes.
            if (PromptForDateRange()) {
                int i = 0;
                int vTotal = 0;

                if (!Directory.Exists(PDFPath)) Directory.CreateDirectory(PDFPath);

                EntityList<Customer> vCustList = new EntityList<Model.Customer>();
                // Only customers with a non-zero balance are processed; the copy in mCustomerList
                // is reduced as audit lines are found.
                vCustList.ReplaceRange(cCustomer.getNonZeroBalance());
                if (mCustomerList == null) mCustomerList = new EntityList<Customer>();
                mCustomerList.ReplaceRange(vCustList);

                vTotal = vCustList.Count;

                LoadStoreInfo();

                aReportDetails = new List<cARLineItem>();
                aReportDetailsTemp = new List<cARLineItem>();
                foreach (Customer vCust in vCustList) {
                    i++;
                    // A CustomerId of " 1001 " gives Statement-1001.pdf, appended to the folder
                    // path with no separator added here.
                    string vPathMaster = "Statement-" + vCust.CustomerId.Trim() + ".pdf";
                    string vPathName = PDFPath + vPathMaster;
                    mCustomer = vCust;

                    // Get the account audit records for the date range, sorted by timestamp
                    LoadAccountAuditRecords(vCust);

                    #region Credit charges (Debits)
                    // This function will move Temp lists into main ar statement list
                    if (aReportDetails == null) aReportDetails = new List<cARLineItem>();
                    else aReportDetails.Clear();

                    LoadCSData2(vCust);
                    #endregion

                    #region Total debits
                    // True only when LoadCSData2 found no audit lines for this customer, so
                    // statements with activity get no outstanding-balance line.
                    if (mCustomerList.Contains(vCust)) CreateARChargeLine(vCust);
                    #endregion

                    CreateReportHeader();

                    // Needs aReportHeader from the line above and aReportDetails from the steps
                    // before it.
                    GenerateReport_Pdf(vPathName);

                    // Item bar shows customers done, e.g. customer 5 of 20 gives 25%.
                    this.UpdateProgress(i, vTotal, vCust.CustomerId);
                    this.Refresh();
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("Completed");
            }
            // Runs on both paths, so the form closes after a completed run or after a cancel.
            this.Close();
        }
        #region Code inside CustomerStatement_Multi
        /// <summary>
        /// Prompts user for date range and sets the cutoff dates aCutoff and aCutoff2
        /// used to query the audit table.
        /// </summary>
        /// <returns>Returns true if the user pressed 'OK' on the dialog, false otherwise.</returns>
        private bool PromptForDateRange() {
            // Choices 1 to 4 look back 30, 60, 90 or 120 days, 5 uses the saved custom range, and
            // 0 or less means cancel.
            int vChoice = xFilterForm4a.ShowForm();

            if (vChoice > 0) {
                if (vChoice == 1) { aTimespan = new TimeSpan(30, 0, 0, 0); }
                if (vChoice == 2) { aTimespan = new TimeSpan(60, 0, 0, 0); }
                if (vChoice == 3) { aTimespan = new TimeSpan(90, 0, 0, 0); }
                if (vChoice == 4) { aTimespan = new TimeSpan(120, 0, 0, 0); }
                if (vChoice != 5) {
                    // For choice 2 the range runs from 60 days before today to 5 days after today;
                    // any other choice above 5 reuses whatever aTimespan already holds.
                    aCutoff = DateTime.Today.Subtract(aTimespan);
                    aCutoff2 = DateTime.Today.AddDays(5d);
                }
                if (vChoice == 5) // Custom Date Range Entered?
                {
                    aCutoff = CompanySettings.Default.mDateFilter1start;
                    aCutoff2 = CompanySettings.Default.mDateFilter1end;
                }

                return true;
            }
            else { return false; }
        }
        /// <summary>
        /// Loads the current CI into this memory form.
        /// </summary>
        private void LoadStoreInfo() {
            // Takes the first invoice group whose id matches the saved setting; if none matches,
            // mInvGroup keeps its previous value and the header may get no store address.
            foreach (InvGroup vIg in CommonUser.CurrentUser.CompanyInfo.InvGroups) {
                if (vIg.InvGroupId == CompanySettings.Default.InvGroupId) {
                    mInvGroup = vIg;
                    break;
                }
            }
        }
        
        #region LoadAccountAuditRecords
        private void LoadAccountAuditRecords(Customer pCustomer) {
            if (mAccountAudit == null) mAccountAudit = new EntityList<AccountAudit>();
            // Reuses one list for all customers, replacing its contents with this customer's "AR
            // Charge" records inside the aCutoff to aCutoff2 range.
            mAccountAudit.ReplaceRange(cPersistenceHelper.GetAccountAudit_CustomerTimeSpan(mPersMgr, "AR Charge", pCustomer.CustomerCode, 
                                       aCutoff, aCutoff2, eQueryStrategy.DataSourceThenCache));
            // Ascending time order makes the statement lines run oldest first.
            mAccountAudit.ApplySort("TimeStamp", ListSortDirection.Ascending, false);
        }
        #endregion
        #region Creating AR Charges
        #region LoadCSData
        /// <summary>
        /// Builds one line per audit record into the temp list, then moves them to aReportDetails.
        /// An empty audit list adds nothing and leaves the customer in mCustomerList.
        /// </summary>
        private void LoadCSData2(Customer pCustomer) {
            foreach (AccountAudit vAudit in mAccountAudit) {
                // Add Balance Stuff
                CreateArLine(vAudit, pCustomer);
            }

            // Removing the customer here is what stops CreateARChargeLine from adding an
            // outstanding-balance line to a statement that already has activity.
            if (aReportDetailsTemp.Count > 0) RemoveHandledCustomer(pCustomer);
            aReportDetails.AddRange(aReportDetailsTemp);
            aReportDetailsTemp.Clear();
        }
        private void CreateArLine(AccountAudit pAudit, Customer pCustomer) {
            cARLineItem vCSData = new cARLineItem();
            vCSData.Date = cConvert.ToDateTime(pAudit.TimeStamp);
            vCSData.StoreName = pAudit.StoreName;
            vCSData.WkstName = pAudit.WkstName;
            vCSData.ReceiptNum = pAudit.DocNameFull;
            vCSData.Description = "OnAccount Payment";
            decimal vBalanceChange = cConvert.ToDecimal(pAudit.ValueChange);
            // For "Void Receipt" the raw change goes to Credit with its sign unchanged; otherwise
            // -25 becomes Credit 25, 40 becomes Charge 40, and 0 becomes Charge 0.
            if (pAudit.DocType == "Void Receipt") vCSData.Credit = vBalanceChange;
            else {
                if (vBalanceChange < 0) vCSData.Credit = 0 - vBalanceChange;
                else vCSData.Charge = vBalanceChange;
            }
            // Balance is the audit record's new value, so each line shows the running balance
            // after that change.
            vCSData.Balance = cConvert.ToDecimal(pAudit.ValueNew);
            vCSData.BalanceChange = vBalanceChange;
            vCSData.CustomerName = pCustomer.FullName;
            vCSData.CustomerCompany = pCustomer.Company;
            vCSData.CustomerAddress1 = pCustomer.Address1;
            vCSData.CustomerAddress2 = pCustomer.Address2;
            vCSData.CustomerCityStateZip = cAddress.CityStateZip(pCustomer);
            vCSData.CustomerPhone = pCustomer.Phone;
            vCSData.CustomerNum = pCustomer.CustomerId;
            vCSData.CreditLimit = cConvert.ToString(pCustomer.OnAccountLimit);
            vCSData.CreditBalance = pCustomer.OnAccountBalance ?? 0;
            vCSData.LastARPayment = cConvert.ToDateTime(pCustomer.LastARPayment);

            aReportDetailsTemp.Add(vCSData);
        }
        private void RemoveHandledCustomer(Customer pCustomer) {
            try {
                // Any exception from removal is ignored, so a customer not in the list is not an
                // error.
                mCustomerList.Remove(pCustomer);
            }
            catch {
                // do nothing, if they don't exist no need to delete
            }
        }
        #endregion
        #region CreateARChargeLine
        /// <summary>
        /// Adds a single line dated today with zero charge and zero change, whose Balance is the
        /// customer's current on-account balance; store and workstation come from the current
        /// session, not from an audit record.
        /// </summary>
        private void CreateARChargeLine(Customer pCustomer) {
            // Now for the charges created above in the database into my memory list
            // And change my memory list BalanceChange total to current Customer OnAccountBalance total.
            BalanceChangeTotal = cConvert.ToDecimal(pCustomer.OnAccountBalance);
            cARLineItem vCSData = new cARLineItem();
            vCSData.DocType = "Outstanding Balance";
            vCSData.Date = DateTime.Today;
            vCSData.StoreName = cCompany.CurrentStore(mPersMgr).DisplayName;
            vCSData.WkstName = cCompany.CurrentWkstName(mPersMgr);
            vCSData.ReceiptNum = "Outstanding Balance";
            vCSData.Description = "Outstanding Balance";
            vCSData.Charge = 0;
            vCSData.Balance = BalanceChangeTotal;
            vCSData.BalanceChange = 0;
            vCSData.CustomerName = pCustomer.FullName;
            vCSData.CustomerCompany = pCustomer.Company;
            vCSData.CustomerAddress1 = pCustomer.Address1;
            vCSData.CustomerAddress2 = pCustomer.Address2;
            vCSData.CustomerCityStateZip = cAddress.CityStateZip(pCustomer);
            vCSData.CustomerPhone = pCustomer.Phone;
            vCSData.CustomerNum = pCustomer.CustomerId;
            vCSData.CreditLimit = cConvert.ToString(pCustomer.OnAccountLimit);
            vCSData.CreditBalance = pCustomer.OnAccountBalance ?? 0;
            vCSData.LastARPayment = cConvert.ToDateTime(pCustomer.LastARPayment);

            aReportDetails.Add(vCSData);
        }
        #endregion
        #endregion
        /// <summary>
        /// Reads mCustomer and mInvGroup, so it must run after the loop sets mCustomer and after
        /// LoadStoreInfo.
        /// </summary>
        private void CreateReportHeader() {
            cARStatementHeader vRepHeader = new cARStatementHeader();
            vRepHeader.CompanyName = CommonUser.CurrentUser.CompanyInfo.CompanyName.Trim();
            vRepHeader.StatementDate = DateTime.Now.ToShortDateString();
            vRepHeader.EmployeeName = CommonUser.CurrentUser.FirstName + CommonUser.CurrentUser.LastName;
            vRepHeader.CustomerName = mCustomer.FullName;
            vRepHeader.CustomerAddress1 = mCustomer.Address1;
            vRepHeader.CustomerAddress2 = mCustomer.Address2;
            vRepHeader.CustomerCityStateZip = cAddress.CityStateZip(mCustomer);
            vRepHeader.CustomerPhone = mCustomer.Phone;
            vRepHeader.CustomerNum = mCustomer.CustomerId;
            vRepHeader.CreditLimit = mCustomer.OnAccountLimit.ToString();
            vRepHeader.CreditBalance = mCustomer.OnAccountBalance.ToString();
            if (mInvGroup != null) {
                vRepHeader.Address1 = mInvGroup.Address1;
                vRepHeader.Address2 = mInvGroup.Address2;
                vRepHeader.CityStateZip = cAddress.CityStateZip(mInvGroup);
                // Use the phone of the first company location, if there is one
                if (mInvGroup.CompanyLocations.Count > 0) {
                    vRepHeader.Phone = mInvGroup.CompanyLocations[0].Phone;
                }
            }
            aReportHeader = vRepHeader;
        }
        private void GenerateReport_Pdf(string fileName) {
            // A customer with no lines at all gets no PDF file.
            if (aReportDetails.Count() > 0) {
                cArStatement.PrintToPdf(aReportHeader, aReportDetails, fileName);
            }
        }
        #endregion
        #endregion
    }
}
