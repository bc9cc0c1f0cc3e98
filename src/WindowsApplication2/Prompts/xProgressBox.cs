/*
 * Modal progress window that also builds account statements as PDF files, one per customer
 * returned by cCustomer.getNonZeroBalance. CustomerStatement_Multi drives the run: it asks for a
 * date range, loads the customers, the configured inventory group and the account audit records in
 * that range, then for each customer builds line items, a header and a PDF while advancing the
 * progress bar. The builders share state through fields (mCustomer, aReportDetails, aReportHeader,
 * mCustomerList) rather than parameters, so for one customer they must run in that order before
 * the next customer starts. A countdown label can be driven by timer1 and the public timeSpan
 * field.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using DevExpress.Data.Filtering;
using System.IO;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using System.Threading;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;
using WindowsApplication2.ModelHelpers;
using WindowsApplication2.ModelHelpers.TempItems;

namespace WindowsApplication2.Prompts
{
    public class xProgressBox : XtraForm
    {
        private IContainer components = null;
        /// <summary>
        /// Set by CustomerStatement_Multi; used by the audit queries and by the current store and
        /// workstation lookups.
        /// </summary>
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        /// <summary>
        /// Audit records for the chosen date range, replaced on each load and then sorted by
        /// TimeStamp ascending.
        /// </summary>
        private EntityList<AccountAudit> mAccountAudit;
        /// <summary>
        /// Starts as a copy of the customers being processed; a customer is removed once audit
        /// lines are added for it, so one still present has no records in range and gets an
        /// outstanding-balance line instead.
        /// </summary>
        private EntityList<Customer> mCustomerList;
        /// <summary>
        /// Line items for the current customer's statement; cleared before each customer and handed
        /// to the PDF writer.
        /// </summary>
        private List<cARLineItem> aReportDetails;
        /// <summary>
        /// Staging list filled by CreateArLine and moved into aReportDetails by LoadCSData2.
        /// </summary>
        private List<cARLineItem> aReportDetailsTemp;
        /// <summary>
        /// Customer whose header CreateReportHeader builds; it must be set before that call.
        /// </summary>
        private Customer mCustomer;
        private InvGroup mInvGroup;
        /// <summary>
        /// Start of the audit date range; aCutoff2 is its end.
        /// </summary>
        private DateTime aCutoff;
        private DateTime aCutoff2;
        /// <summary>
        /// Length picked in PromptForDateRange for the preset ranges; it is not reset between
        /// calls.
        /// </summary>
        private TimeSpan aTimespan;
        /// <summary>
        /// Built by CreateReportHeader and read by the next GenerateReport_Pdf call.
        /// </summary>
        private cARStatementHeader aReportHeader;
        private decimal BalanceChangeTotal;

        /// <summary>
        /// Remaining time that timer1_Tick counts down; it is set from outside this class.
        /// </summary>
        public TimeSpan timeSpan;
        private ProgressBarControl progressBarControl1;
        private LabelControl labelControl1;
        private LabelControl labelProgress;
        private LabelControl labelDetail;
        private LabelControl labelTimeSpan;
        private System.Windows.Forms.Timer timer1;

        public xProgressBox()
        {
            InitializeComponent();
            // Replaces the designer placeholder text with a starting state of 0% and no detail.
            progressBarControl1.Position = 0;
            labelProgress.Text = "0%";
            labelDetail.Text = "";
        }

        protected override void WndProc(ref Message msg)
        {
            // On this window message the taskbar icon helper runs before the normal base
            // processing.
            if (msg.Msg == 0x82)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public void UpdateProgress(string pDetail)
        {
            try
            {
                // Assigns only when the text changes; any exception from the label is swallowed.
                if (labelDetail.Text != pDetail)
                    labelDetail.Text = pDetail;
            }
            catch
            {
            }
        }

        public void UpdateProgress(int count, int countTotal)
        {
            // Passes an empty detail, so this overload also clears labelDetail.
            UpdateProgress(count, countTotal, "");
        }

        public void UpdateProgress(int count, int countTotal, string pDetail)
        {
            try
            {
                if (labelDetail.Text != pDetail)
                    labelDetail.Text = pDetail;

                // E.g. count 1 and countTotal 4 give 0.25, then 25 after scaling. Dividing by a
                // decimal zero throws, which the catch below swallows and leaves the bar
                // unchanged.
                decimal percent = cConvert.ToDecimal(count) / cConvert.ToDecimal(countTotal);
                percent *= 100;
                int wholePercent = cConvert.ToInt(percent);
                // Repaints and brings the window forward only when the whole percent changes, not
                // on every call.
                if (wholePercent != progressBarControl1.Position)
                {
                    progressBarControl1.Position = wholePercent;
                    labelProgress.Text = wholePercent + "%";
                    BringToFront();
                    Refresh();
                }
            }
            catch
            {
            }
        }

        public void CustomerStatement_Multi(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            string reportFolder = cFolder.StatementsFolder;
            if (PromptForDateRange())
            {
                DateTime timer = DateTime.Now;
                DateTime qtimer = DateTime.Now;
                int customerCount = 0;
                int customerTotalCount = 0;
                // The folder is created on demand; file paths below are built by plain
                // concatenation, so StatementsFolder must end with a path separator.
                if (!Directory.Exists(reportFolder)) Directory.CreateDirectory(reportFolder);
                EntityList<Customer> customerList = new EntityList<Customer>();
                // The loop iterates this local list, while mCustomerList holds the same customers,
                // so entries can be removed from mCustomerList during the loop without disturbing
                // the foreach.
                customerList.ReplaceRange(cCustomer.getNonZeroBalance());
                if(mCustomerList == null)
                    mCustomerList = new EntityList<Customer>();
                mCustomerList.ReplaceRange(customerList);
                // Each log call takes the step's start time, and its return value becomes the
                // start time for the next step.
                qtimer = cDebug.log_Reports("LoadCustomers", qtimer);
                customerTotalCount = customerList.Count;

                LoadStoreInfo();
                qtimer = cDebug.log_Reports("LoadStoresInfo", qtimer);

                aReportDetails = new List<cARLineItem>();
                aReportDetailsTemp = new List<cARLineItem>();

                // One query covers all customers in the range; each customer's records are then
                // filtered from it in memory inside the loop.
                LoadAccountAuditRecords();
                qtimer = cDebug.log_Reports("LoadAccountAuditRecords", qtimer);

                // Time spent in each phase is summed over all customers and logged once after the
                // loop.
                TimeSpan bTime = new TimeSpan();
                TimeSpan cTime = new TimeSpan();
                TimeSpan dTime = new TimeSpan();
                TimeSpan eTime = new TimeSpan();
                TimeSpan fTime = new TimeSpan();
                foreach (Customer customerCurrent in customerList)
                {
                    DateTime aTime = DateTime.Now;
                    customerCount += 1;

                    string fileNamePdf = "Statement-" + customerCurrent.CustomerId.Trim() + ".pdf";
                    string fileNamePdfFull = reportFolder + fileNamePdf;

                    mCustomer = customerCurrent;
                    // Records are matched on CustomerCode, while the file name uses CustomerId.
                    List<AccountAudit> auditList = mAccountAudit.FindAll(x => x.CustomerCode == customerCurrent.CustomerCode);
                    
                    bTime = bTime.Add(DateTime.Now.Subtract(aTime));

                    DateTime cTimer = DateTime.Now;
                    // Cleared for each customer so a statement holds only that customer's lines.
                    if (aReportDetails == null)
                        aReportDetails = new List<cARLineItem>();
                    else
                        aReportDetails.Clear();
                    // Adds one line per audit record and drops the customer from mCustomerList
                    // when there is at least one record.
                    LoadCSData3(customerCurrent, auditList);
                    cTime = cTime.Add(DateTime.Now.Subtract(cTimer));

                    DateTime dTimer = DateTime.Now;
                    // True only when LoadCSData3 found no records for this customer, so such a
                    // customer still gets a statement with one outstanding-balance line.
                    if (mCustomerList.Contains(customerCurrent))
                        CreateARChargeLine(customerCurrent);
                    dTime = dTime.Add(DateTime.Now.Subtract(dTimer));

                    DateTime eTimer = DateTime.Now;
                    // Reads mCustomer, which was set at the top of this iteration.
                    CreateReportHeader();
                    eTime = eTime.Add(DateTime.Now.Subtract(eTimer));

                    DateTime fTimer = DateTime.Now;
                    GenerateReport_Pdf(fileNamePdfFull);
                    fTime = fTime.Add(DateTime.Now.Subtract(fTimer));
                    // The detail label shows the id of the customer just finished.
                    UpdateProgress(customerCount, customerTotalCount, customerCurrent.CustomerId);
                    Refresh();
                }
                // Cleared once, after all statements are written.
                cCustInfo.custData.Clear();
                cDebug.log_Reports("Filter AccountAudits", bTime);
                cDebug.log_Reports("LoadCSData2", cTime);
                cDebug.log_Reports("CreateARChargeLine", dTime);
                cDebug.log_Reports("CreateReportHeader", eTime);
                cDebug.log_Reports("Generate PDF", fTime);
                cDebug.log_Reports("CustomerStatement_Multi", timer);
                XtraMessageBox.Show("Completed");
            }
            // Runs whether or not the date prompt was accepted.
            Close();
        }

        #region PromptForDateRange

        /// <summary>
        /// Returns false when the filter form returns zero or less, leaving the cutoffs untouched.
        /// Values 1 to 4 pick 30, 60, 90 or 120 days back from today with the end five days after
        /// today; 5 takes both dates from CompanySettings.
        /// </summary>
        private bool PromptForDateRange()
        {
            int retValue = WindowsApplication2.Filter_Forms.xFilterForm4a.ShowForm();
            if (retValue > 0)
            {
                if (retValue == 1)
                {
                    aTimespan = new TimeSpan(30, 0, 0, 0); //30 days
                }
                if (retValue == 2)
                {
                    aTimespan = new TimeSpan(60, 0, 0, 0); //60 days
                }
                if (retValue == 3)
                {
                    aTimespan = new TimeSpan(90, 0, 0, 0); //90 days
                }
                if (retValue == 4)
                {
                    aTimespan = new TimeSpan(120, 0, 0, 0); //120 days
                }
                if (retValue != 5)
                {
                    // E.g. choice 1 gives a range from 30 days before today to 5 days after today.
                    // A positive value other than 1 to 5 reuses whatever aTimespan already held,
                    // which is zero on a fresh form.
                    aCutoff = DateTime.Today.Subtract(aTimespan); //set time cutoff
                    aCutoff2 = DateTime.Today.AddDays(5);
                }
                if (retValue == 5) // custom dates
                {
                    aCutoff = CompanySettings.Default.mDateFilter1start;
                    aCutoff2 = CompanySettings.Default.mDateFilter1end;
                }
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Picks the first of the current company's inventory groups whose id matches the
        /// configured InvGroupId; if none matches, mInvGroup keeps its earlier value (null on a
        /// fresh form) and the header then gets no store address.
        /// </summary>
        private void LoadStoreInfo()
        {
            foreach (InvGroup invg in CommonUser.CurrentUser.CompanyInfo.InvGroups)
            {
                if (invg.InvGroupId == CompanySettings.Default.InvGroupId)
                {
                    mInvGroup = invg;
                    break;
                }
            }
        }
        #region LoadAccountAuditRecords

        /// <summary>
        /// Replaces the list with audit records between aCutoff and aCutoff2 for the "AR Charge"
        /// argument across all customers, querying the data source before the cache;
        /// PromptForDateRange must have set the cutoffs first.
        /// </summary>
        private void LoadAccountAuditRecords()
        {
            if (mAccountAudit == null)
                mAccountAudit = new EntityList<AccountAudit>();

            mAccountAudit.ReplaceRange(cPersistenceHelper.GetAccountAudit_CustomerTimeSpan(
                mPersMgr, "AR Charge", 
                aCutoff, aCutoff2, eQueryStrategy.DataSourceThenCache));

            mAccountAudit.ApplySort("TimeStamp", ListSortDirection.Ascending, false);
        }

        /// <summary>
        /// Same query, narrowed to one customer's code.
        /// </summary>
        private void LoadAccountAuditRecords(Customer pCustomer)
        {
            if (mAccountAudit == null)
                mAccountAudit = new EntityList<AccountAudit>();

            mAccountAudit.ReplaceRange(cPersistenceHelper.GetAccountAudit_CustomerTimeSpan(
                mPersMgr, "AR Charge", pCustomer.CustomerCode,
                aCutoff, aCutoff2, eQueryStrategy.DataSourceThenCache));

            mAccountAudit.ApplySort("TimeStamp", ListSortDirection.Ascending, false);
        }

        #endregion

        #region LoadCSData

        /// <summary>
        /// Turns every record in mAccountAudit into a line for pCustomer without filtering by
        /// customer, so mAccountAudit must already hold only that customer's records, as the
        /// one-customer LoadAccountAuditRecords produces.
        /// </summary>
        private void LoadCSData2(Customer pCustomer)
        {
            foreach (AccountAudit aa in mAccountAudit)
            {
                CreateArLine(aa, pCustomer);
            }
            if (aReportDetailsTemp.Count > 0)
                RemoveHandledCustomer(pCustomer);

            aReportDetails.AddRange(aReportDetailsTemp);
            aReportDetailsTemp.Clear();
        }

        /// <summary>
        /// Same as above, with the records supplied by the caller.
        /// </summary>
        private void LoadCSData2(Customer pCustomer, List<AccountAudit> auditList)
        {
            foreach (AccountAudit aa in auditList)
            {
                CreateArLine(aa, pCustomer);
            }
            if (aReportDetailsTemp.Count > 0)
                RemoveHandledCustomer(pCustomer);

            aReportDetails.AddRange(aReportDetailsTemp);
            aReportDetailsTemp.Clear();
        }

        /// <summary>
        /// Builds the lines with the cARLineItem constructor, sharing one address lookup across all
        /// of the customer's records; the customer is removed from mCustomerList only when there is
        /// at least one record.
        /// </summary>
        private void LoadCSData3(Customer pCustomer, List<AccountAudit> auditList)
        {
            tAddressInfo custInfo = cCustomer.getArStatementHeader(pCustomer);
            foreach (AccountAudit aa in auditList)
            {
                cARLineItem li = new cARLineItem(aa, pCustomer, custInfo);
                aReportDetails.Add(li);
                if (mCustomerList.Contains(pCustomer)) mCustomerList.Remove(pCustomer);
            }
        }

        /// <summary>
        /// Maps one audit record to a line and stages it in aReportDetailsTemp.
        /// </summary>
        private void CreateArLine(AccountAudit pAudit, Customer pCustomer)
        {
            cARLineItem vCSLineItem = new cARLineItem();
            vCSLineItem.Date = cConvert.ToDateTime(pAudit.TimeStamp);
            vCSLineItem.StoreName = pAudit.StoreName;
            vCSLineItem.WkstName = pAudit.WkstName;
            vCSLineItem.ReceiptNum = pAudit.DocNameFull;
            vCSLineItem.Description = "OnAccount Payment";
            decimal balanceChange = cConvert.ToDecimal(pAudit.ValueChange);
            // Void receipts go to Credit with their sign kept; otherwise a negative change becomes
            // a positive credit and any other change a charge. E.g. -25 gives Credit 25, 40 gives
            // Charge 40, 0 gives Charge 0, and a void receipt of -25 gives Credit -25.
            if (pAudit.DocType == "Void Receipt")
                vCSLineItem.Credit = balanceChange;
            else
            {
                if (balanceChange < 0)
                    vCSLineItem.Credit = 0 - balanceChange;
                else
                    vCSLineItem.Charge = balanceChange;
            }
            vCSLineItem.Balance = cConvert.ToDecimal(pAudit.ValueNew);
            vCSLineItem.BalanceChange = balanceChange;
            vCSLineItem.CustomerName = pCustomer.FullName;
            vCSLineItem.CustomerCompany = pCustomer.Company;
            vCSLineItem.CustomerAddress1 = pCustomer.Address1;
            vCSLineItem.CustomerAddress2 = pCustomer.Address2;
            vCSLineItem.CustomerCityStateZip = cAddress.CityStateZip(pCustomer);
            vCSLineItem.CustomerPhone = pCustomer.Phone;
            vCSLineItem.CustomerNum = pCustomer.CustomerId;
            vCSLineItem.CreditLimit = cConvert.ToString(pCustomer.OnAccountLimit);
            vCSLineItem.CreditBalance = pCustomer.OnAccountBalance ?? 0;
            vCSLineItem.LastARPayment = cConvert.ToDateTime(pCustomer.LastARPayment);
            aReportDetailsTemp.Add(vCSLineItem);
        }

        /// <summary>
        /// Any error from the removal is ignored.
        /// </summary>
        private void RemoveHandledCustomer(Customer pCustomer)
        {
            try
            {
                mCustomerList.Remove(pCustomer);
            }
            catch { }
        }

        /// <summary>
        /// Builds a single line dated today that shows the customer's current balance with zero
        /// charge and zero balance change; the balance is also stored in BalanceChangeTotal.
        /// </summary>
        private void CreateARChargeLine(Customer pCustomer)
        {
            BalanceChangeTotal = cConvert.ToDecimal(pCustomer.OnAccountBalance);
            cARLineItem vCSLineItem = new cARLineItem();
            vCSLineItem.DocType = "Outstanding Balance";
            vCSLineItem.Date = DateTime.Today;
            // Store and workstation come from the current session, not from the customer.
            vCSLineItem.StoreName = cCompany.CurrentStore(mPersMgr).DisplayName;
            vCSLineItem.WkstName = cCompany.CurrentWkstName(mPersMgr);
            vCSLineItem.ReceiptNum = "Outstanding Balance";
            vCSLineItem.Description = "Outstanding Balance";
            vCSLineItem.Charge = 0;
            vCSLineItem.Balance = BalanceChangeTotal;
            vCSLineItem.BalanceChange = 0;
            vCSLineItem.CustomerName = pCustomer.FullName;
            vCSLineItem.CustomerCompany = pCustomer.Company;
            vCSLineItem.CustomerAddress1 = pCustomer.Address1;
            vCSLineItem.CustomerAddress2 = pCustomer.Address2;
            vCSLineItem.CustomerCityStateZip = cAddress.CityStateZip(pCustomer);
            vCSLineItem.CustomerPhone = pCustomer.Phone;
            vCSLineItem.CustomerNum = pCustomer.CustomerId;
            vCSLineItem.CreditLimit = cConvert.ToString(pCustomer.OnAccountLimit);
            vCSLineItem.CreditBalance = pCustomer.OnAccountBalance ?? 0;
            vCSLineItem.LastARPayment = cConvert.ToDateTime(pCustomer.LastARPayment);
            aReportDetails.Add(vCSLineItem);
        }
        #endregion

        #region GenerateReport

        /// <summary>
        /// Builds the statement header from the signed-in user's company, mCustomer and mInvGroup,
        /// and stores it in aReportHeader for the next GenerateReport_Pdf call.
        /// </summary>
        private void CreateReportHeader()
        {
            cARStatementHeader vCSH = new cARStatementHeader();
            vCSH.CompanyName = CommonUser.CurrentUser.CompanyInfo.CompanyName.Trim();
            vCSH.StatementDate = DateTime.Now.ToShortDateString();
            // First and last names are joined with no separator.
            vCSH.EmployeeName = CommonUser.CurrentUser.FirstName + CommonUser.CurrentUser.LastName;

            vCSH.CustomerName = mCustomer.FullName;
            vCSH.CustomerAddress1 = mCustomer.Address1;
            vCSH.CustomerAddress2 = mCustomer.Address2;
            vCSH.CustomerCityStateZip = cAddress.CityStateZip(mCustomer);
            vCSH.CustomerPhone = mCustomer.Phone;
            vCSH.CustomerNum = mCustomer.CustomerId;
            vCSH.CreditLimit = mCustomer.OnAccountLimit.ToString();
            vCSH.CreditBalance = mCustomer.OnAccountBalance.ToString();
            if (mInvGroup != null)
            {
                vCSH.Address1 = mInvGroup.Address1;
                vCSH.Address2 = mInvGroup.Address2;
                vCSH.CityStateZip = cAddress.CityStateZip(mInvGroup);
                // The phone comes from the first company location only.
                if (mInvGroup.CompanyLocations.Count > 0)
                {
                    vCSH.Phone = mInvGroup.CompanyLocations[0].Phone;
                }
            }
            aReportHeader = vCSH;
        }

        private void GenerateReport_Pdf(string fileName)
        {
            // With no lines nothing is written, so no file is created for that customer.
            if (aReportDetails.Count > 0)
            {
                cArStatement.PrintToPdf(aReportHeader, aReportDetails, fileName);
            }
            else
            {
            }
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (timeSpan != null)
            {
                // Counts down by one interval per tick; e.g. with Interval 1000 and timeSpan at 3
                // s, the label shows 2 s and then 1 s, and the next tick clears it because 1000 is
                // not greater than 1000.
                if (timeSpan.TotalMilliseconds > timer1.Interval)
                {
                    timeSpan = timeSpan.Subtract(new TimeSpan(0, 0, 0, 0, timer1.Interval));
                    labelTimeSpan.Text = cConvert.ToTime_Short(timeSpan);
                }
                else
                    labelTimeSpan.Text = "";
            }
            else
                labelTimeSpan.Text = "";

            labelTimeSpan.Refresh();
        }

        /// <summary>
        /// Sets the label once with a "Remaining " prefix; later ticks overwrite it without the
        /// prefix.
        /// </summary>
        public void Timer_setLabel(TimeSpan tSpan)
        {
            labelTimeSpan.Text = "Remaining " + cConvert.ToTime_Short(tSpan);
            labelTimeSpan.Refresh();
        }

        private void xProgressBox_Load(object sender, EventArgs e)
        {

        }


        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so disposing it also releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum and maximum sizes keep the window at one fixed size, and the timer is
        /// created with components so the form's disposal releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelDetail = new DevExpress.XtraEditors.LabelControl();
            this.labelTimeSpan = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(12, 31);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(185, 18);
            this.progressBarControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Processing....";
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelProgress.Location = new System.Drawing.Point(12, 55);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(185, 13);
            this.labelProgress.TabIndex = 2;
            this.labelProgress.Text = "x%";
            // 
            // labelDetail
            // 
            this.labelDetail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelDetail.Location = new System.Drawing.Point(12, 74);
            this.labelDetail.Name = "labelDetail";
            this.labelDetail.Size = new System.Drawing.Size(185, 13);
            this.labelDetail.TabIndex = 3;
            this.labelDetail.Text = "x%";
            // 
            // labelTimeSpan
            // 
            this.labelTimeSpan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTimeSpan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelTimeSpan.Location = new System.Drawing.Point(85, 12);
            this.labelTimeSpan.Name = "labelTimeSpan";
            this.labelTimeSpan.Size = new System.Drawing.Size(112, 13);
            this.labelTimeSpan.TabIndex = 4;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // xProgressBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 95);
            this.Controls.Add(this.labelTimeSpan);
            this.Controls.Add(this.labelDetail);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.progressBarControl1);
            this.MaximumSize = new System.Drawing.Size(226, 134);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(226, 134);
            this.Name = "xProgressBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.xProgressBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
