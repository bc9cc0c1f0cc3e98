/*
 * Shows account audit records for a date range, either for all customers or for the one passed in,
 * in a grid grouped by account type, and offers context-menu tools to check and rebuild the
 * running balances in those records. Loading fetches records through cAccountAudit into the shared
 * mAccountAudit list. It then fills in customer company and id with one cCustomer lookup for all
 * customer codes found. Each menu handler first reads the focused grid row into mSelected, so the
 * list has to be loaded before any menu item is used. For AR Charge accounts, the validate items
 * compare receipts, tenders and service-order payments with the audit trail and create an audit
 * for each document that has no match. The recalc items rewrite ValueOld and ValueNew along the
 * trail, either forward or backward, and the remaining items either zero one record's change or
 * list the payments and invoices applied to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection.Emit;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using BackOfficeV1_4.Helper_Classes.CustClasses;
namespace BackOfficeV1_4.Reports.CustomerReports
{
    public partial class xAccountAuditList : XtraForm
    {
        /// <summary>
        /// Rows bound to the grid. ConfigureBindingSources creates this list empty during Load, and
        /// each load refills it. It is null until the form has loaded, so buttonLoadData_Click must
        /// not run earlier.
        /// </summary>
        private EntityList<AccountAudit> mAccountAudit;
        /// <summary>
        /// Audit record taken from the focused grid row by a context-menu handler. Every handler
        /// overwrites it before reading it.
        /// </summary>
        private AccountAudit mSelected;

        /// <summary>
        /// Customer filter fixed at construction. Null loads audits for all customers; a value
        /// limits every load to that customer.
        /// </summary>
        private long? aCustomerCode;

        public xAccountAuditList(long? pCustomerCode)
        {
            InitializeComponent();

            // InitializeComponent sets the caption to the form's design name, so the program name
            // has to be assigned after that call.
            Text = Settings.CompanySettings.Default.ProgramName;

            // Kept for buttonLoadData_Click, which picks its query by whether this has a value.
            aCustomerCode = pCustomerCode;

            cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Opens modally with both dates set to today and an empty grid until Refresh Data is
        /// pressed. Dispose is called explicitly because a form shown with ShowDialog is hidden,
        /// not disposed, when it closes.
        /// </summary>
        public static void ShowForm(long? pCustomerCode = null)
        {
            var vForm = new xAccountAuditList(pCustomerCode);
            vForm.ShowDialog();
            vForm.Dispose();
        }

        /// <summary>Opens on the given dates with the records already loaded.</summary>
        public static void ShowForm(long? pCustomerCode, DateTime pStart, DateTime pEnd)
        {
            // The using block disposes the modal form once ShowDialog returns, as the other
            // overload does by hand.
            using (var vForm = new xAccountAuditList(pCustomerCode))
            {
                // Shown fires after Load, and Load both creates mAccountAudit and sets the dates
                // to today. Setting the dates and loading here keeps the given range from being
                // overwritten and makes sure the list exists when the load runs.
                vForm.Shown += (s, e) =>
                {
                    vForm.dateStart.DateTime = pStart;
                    vForm.dateEnd.DateTime = pEnd;
                    vForm.buttonLoadData_Click(vForm, EventArgs.Empty);
                };
                vForm.ShowDialog();
            }
        }

        string viewType;

        /// <summary>
        /// Refills mAccountAudit for the picked dates, adds customer company and id to each row,
        /// then rebinds the grid. It is also called directly by the dated ShowForm overload.
        /// </summary>
        private void buttonLoadData_Click(object sender, EventArgs e)
        {
            // Only the end date goes through cDateTime.FormatEndDate; the start date is passed
            // exactly as picked.
            var vEndDate = cDateTime.FormatEndDate(this.dateEnd.DateTime);

            // With no customer the query covers every customer in the range; otherwise it is
            // limited to aCustomerCode.
            if (!aCustomerCode.HasValue)
                mAccountAudit
                    .ReplaceRange(
                        cAccountAudit.getTimeSpan(cPersMgr.mPersMgr, dateStart.DateTime,
                            vEndDate));
            else
                mAccountAudit
                     .ReplaceRange(
                         cAccountAudit.getCustomerTimeSpan(cPersMgr.mPersMgr, aCustomerCode, dateStart.DateTime,
                             vEndDate));
            //put customer company and id in data.
            // Group Audit records by CustomerCode using LINQ
            var result = mAccountAudit
                .GroupBy(x => x.CustomerCode)
                .Select(grp => grp.First())
                .Select(x => x.CustomerCode)
                .ToList();
            // result holds each CustomerCode once; for example, audits for codes 5, 5 and 7 give
            // [5, 7]. A null code forms its own group and appears once as null. The companies and
            // ids for all codes are then fetched in a single call.
            var Customers = cCustomer.getCustomerId_Company(result);

            // Audits with a null CustomerCode are looked up under 0. Any audit whose code is not
            // in the returned lookup keeps its current CustomerCompany and CustomerId.
            foreach (AccountAudit x in mAccountAudit)
                if (Customers.ContainsKey((x.CustomerCode??0)))
                {
                    x.CustomerCompany = Customers[(x.CustomerCode??0)].CustomerCompany;
                    x.CustomerId = Customers[(x.CustomerCode??0)].CustomerId;
                }

            // Reassigning the data source and refreshing makes the grid show the refilled list.
            // ExpandAllGroups opens the account-type groups, which a DevExpress grid shows
            // collapsed by default.
            mAccountAuditBS.DataSource = mAccountAudit;
            mAccountAuditGV.RefreshData();
            mAccountAuditGV.ExpandAllGroups();
        }

        /// <summary>
        /// Creates the bound list before anything can load. No data is fetched here; the user
        /// presses Refresh Data, or the dated ShowForm loads after Shown.
        /// </summary>
        private void xAccountAuditList_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();

            dateStart.DateTime = DateTime.Today;
            dateEnd.DateTime = DateTime.Today;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Binds the grid to a new empty list. Until then the designer's typeof(AccountAudit) data
        /// source only supplies the column schema.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mAccountAudit = new EntityList<AccountAudit>();
            mAccountAuditBS.DataSource = mAccountAudit;
        }

        /// <summary>
        /// For AR Charge accounts, checks that each sales line, receipt tender, service-order
        /// payment and service tender for the customer since the selected record's time has a
        /// matching audit between that time and the end date. For other account types the trail is
        /// fetched and nothing further happens.
        /// </summary>
        private void validateFromHereMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //get current audit record to validate from
                mSelected = mAccountAudit[mAccountAuditGV.GetDataSourceRowIndex(mAccountAuditGV.FocusedRowHandle)];
                
                //get existing audit trail.
                var vEndDate = cDateTime.FormatEndDate(this.dateEnd.DateTime);
                // Trail for the selected record's account type and customer, from its timestamp to
                // the end date. It is a working copy, and audits created for unmatched documents
                // are appended to it.
                var vTempAuditTrail = new EntityList<AccountAudit>();
                vTempAuditTrail.ReplaceRange(
                        cAccountAudit.getFromTime(mSelected.AccountType, mSelected.CustomerCode, mSelected.TimeStamp,
                            vEndDate));

                // Only this exact account type string turns on the document checks.
                if (mSelected.AccountType == "AR Charge")
                {
                    // Get Sales invoices
                    var vSalesList = cReceiptDetail.getArSince(mSelected.CustomerCode, mSelected.TimeStamp);

                    foreach (var vDetail in vSalesList)
                    {
                        // Sales lines are matched against their negated extended price; for
                        // example, ExtPrice 25.00 looks for ValueChange -25.00. The comparison is
                        // exact, so an audit of -24.99 does not count as a match.
                        decimal? valueChange = (0M - vDetail.ExtPrice);

                        // A match needs the same customer, store, doc type "Receipt", document
                        // name and value change. The workstation may equal the document's
                        // workstation or its store name. An audit whose CreationPointId contains
                        // "Journal Import" passes the workstation test whatever its workstation
                        // is.
                        var vAudits = vTempAuditTrail.FindAll(pAudit => pAudit.CustomerCode == vDetail.ReceiptCustomerCode
                                                                                && pAudit.StoreName == vDetail.StoreName
                                                                                && (pAudit.WkstName == vDetail.WkstName || pAudit.WkstName == vDetail.StoreName || pAudit.CreationPointId.Contains("Journal Import"))
                                                                                && pAudit.DocType == "Receipt"
                                                                                && pAudit.DocNameFull == vDetail.ReceiptNumFull
                                                                                && pAudit.ValueChange == valueChange);
                        // No matching audit means this document's effect on the account is missing
                        // from the trail.
                        if (vAudits.Count == 0)
                        {
                            // The new audit copies the document's customer, name, employee, group,
                            // location, notes, store, time and user. It is tagged "Audit
                            // Validation 1", gets a key from cCompany.GetUniqueKey, and carries
                            // two zero amounts after the change.
                            AccountAudit badAudit = AccountAudit.Create(
                                Form1.mPersMgr,
                                "AR Charge",
                                cCompany.CompanyCode,
                                "Audit Validation 1",
                                vDetail.ReceiptCustomerCode,
                                vDetail.ReceiptCustomerName,
                                vDetail.ReceiptNumFull,
                                "Receipt",
                                vDetail.EmployeeId,
                                vDetail.InvGroupId,
                                vDetail.LocationId,
                                vDetail.Notes,
                                vDetail.StoreName,
                                vDetail.ReceiptDateTime,
                                cCompany.GetUniqueKey(),
                                vDetail.ReceiptUsername,
                                valueChange,
                                0M,
                                0M,
                                vDetail.WkstName
                            );
                            // Adding the new record to the working list lets later lines match it.
                            // So two identical lines with no audit produce one new record, not
                            // two.
                            vTempAuditTrail.Add(badAudit);
                        }
                    }

                    // Get Payment Transactions
                    var vReceiptList = cReceiptTender.getArSince(mSelected.CustomerCode, mSelected.TimeStamp);

                    // Receipt tenders are negated the same way, using Amount, and the created
                    // audit gets empty notes; otherwise the check is the same as for sales lines.
                    foreach (ReceiptTender vDetail in vReceiptList)
                    {
                        decimal? valueChange = (0M - vDetail.Amount);

                        var vAudits = vTempAuditTrail.FindAll(pAudit => pAudit.CustomerCode == vDetail.ReceiptCustomerCode
                                                                                && pAudit.StoreName == vDetail.StoreName
                                                                                && (pAudit.WkstName == vDetail.WkstName || pAudit.WkstName == vDetail.StoreName || pAudit.CreationPointId.Contains("Journal Import"))
                                                                                && pAudit.DocType == "Receipt"
                                                                                && pAudit.DocNameFull == vDetail.ReceiptNumFull
                                                                                && pAudit.ValueChange == valueChange);
                        if (vAudits.Count == 0)
                        {
                            AccountAudit badAudit = AccountAudit.Create(
                                Form1.mPersMgr,
                                "AR Charge",
                                cCompany.CompanyCode,
                                "Audit Validation 1",
                                vDetail.ReceiptCustomerCode,
                                vDetail.ReceiptCustomerName,
                                vDetail.ReceiptNumFull,
                                "Receipt",
                                vDetail.EmployeeId,
                                vDetail.InvGroupId,
                                vDetail.LocationId,
                                "",
                                vDetail.StoreName,
                                vDetail.ReceiptDateTime,
                                cCompany.GetUniqueKey(),
                                vDetail.ReceiptUsername,
                                valueChange,
                                0M,
                                0M,
                                vDetail.WkstName
                            );
                            vTempAuditTrail.Add(badAudit);
                        }
                    }

                    // Service-order payments compare Amount without negation and match on
                    // DocNameFull. The created audit is dated by PaymentDate.
                    var vServiceList = cSoPayment.getArSince(mSelected.CustomerCode, mSelected.TimeStamp);
                    foreach (SOPayment vDetail in vServiceList)
                    {
                        decimal? valueChange = vDetail.Amount;
                        string txt = $"{vDetail.WkstName} {vDetail.SONum.ToString()}";

                        var vAudits = vTempAuditTrail.FindAll(pAudit => pAudit.CustomerCode == vDetail.DocCustomerCode
                                                                    && pAudit.StoreName == vDetail.StoreName
                                                                    && (pAudit.WkstName == vDetail.WkstName || pAudit.WkstName == vDetail.StoreName || pAudit.CreationPointId.Contains("Journal Import"))
                                                                    && pAudit.DocType == "Receipt"
                                                                    && pAudit.DocNameFull == vDetail.DocNameFull
                                                                    && pAudit.ValueChange == valueChange);
                        if (vAudits.Count == 0)
                        {
                            AccountAudit badAudit = AccountAudit.Create(
                                Form1.mPersMgr,
                                "AR Charge",
                                cCompany.CompanyCode,
                                "Audit Validation 1",
                                vDetail.DocCustomerCode,
                                vDetail.DocCustomerName,
                                vDetail.DocNameFull,
                                "Receipt",
                                vDetail.DocEmployeeId,
                                vDetail.DocInvGroupId,
                                vDetail.LocationId,
                                "",
                                vDetail.StoreName,
                                vDetail.PaymentDate,
                                cCompany.GetUniqueKey(),
                                vDetail.DocUsername,
                                valueChange,
                                0M,
                                0M,
                                vDetail.WkstName
                            );
                            vTempAuditTrail.Add(badAudit);
                        }
                    }

                    // Service tenders follow the same rule as service-order payments, but the
                    // created audit is dated by the tender's TimeStamp.
                    var vServiceTenderList = cServiceTender.getArSince(mSelected.CustomerCode, mSelected.TimeStamp);
                    foreach (ServiceTender vDetail in vServiceTenderList)
                    {
                        decimal? valueChange = vDetail.Amount;

                        var vAudits = vTempAuditTrail.FindAll(pAudit => pAudit.CustomerCode == vDetail.DocCustomerCode
                                                                    && pAudit.StoreName == vDetail.StoreName
                                                                    && (pAudit.WkstName == vDetail.WkstName  || pAudit.WkstName == vDetail.StoreName || pAudit.CreationPointId.Contains("Journal Import"))
                                                                    && pAudit.DocType == "Receipt"
                                                                    && pAudit.DocNameFull == vDetail.DocNameFull
                                                                    && pAudit.ValueChange == valueChange);
                        if (vAudits.Count == 0)
                        {
                            AccountAudit badAudit = AccountAudit.Create(
                                Form1.mPersMgr,
                                "AR Charge",
                                cCompany.CompanyCode,
                                "Audit Validation 1",
                                vDetail.DocCustomerCode,
                                vDetail.DocCustomerName,
                                vDetail.DocNameFull,
                                "Receipt",
                                vDetail.DocEmployeeId,
                                vDetail.DocInvGroupId,
                                vDetail.LocationId,
                                "",
                                vDetail.StoreName,
                                vDetail.TimeStamp,
                                cCompany.GetUniqueKey(),
                                vDetail.DocUsername,
                                valueChange,
                                0M,
                                0M,
                                vDetail.WkstName
                            );
                            vTempAuditTrail.Add(badAudit);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the handler and is only logged; nothing is shown to the user.
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Rewrites ValueOld and ValueNew forward through the trail from the selected record to the
        /// end date. It then stores the final balance on the customer. The prompt decides whether
        /// the chain starts from the selected record's old value or its new value.
        /// </summary>
        private void recalcAuditRecordsFromHereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int iRes = xAccountAuditRecalc.ShowForm();   //0-cancel 1-old value 2-new value
                if (iRes == 0) return;

                //get current audit record to recalc from
                mSelected = mAccountAudit[mAccountAuditGV.GetDataSourceRowIndex(mAccountAuditGV.FocusedRowHandle)];

                //get existing audit trail.
                var vEndDate = cDateTime.FormatEndDate(this.dateEnd.DateTime);

                // Same trail as the forward validation: the selected account type and customer,
                // from the record's time to the end date.
                var vTempAuditTrail = new EntityList<AccountAudit>();
                vTempAuditTrail.ReplaceRange(
                        cAccountAudit.getFromTime(mSelected.AccountType, mSelected.CustomerCode, mSelected.TimeStamp,
                            vEndDate));

                if (iRes == 2) vTempAuditTrail.Remove(mSelected);  //skip current record, either its "old" amount should be used or it should be deleted

                // Choice 2 starts from the selected record's ValueNew and leaves that record out.
                // Choice 1 starts from its ValueOld and keeps it in the list, so it is recomputed
                // too if the fetch returned it.
                decimal vOldVal = cConvert.ToDecimal(mSelected.ValueNew);
                if (iRes == 1) vOldVal = cConvert.ToDecimal(mSelected.ValueOld);  //if given amount should be treated as the old amount then need to start with it

                // Builds a running balance in the order getFromTime returned, where each record
                // starts at the previous record's new value. For example, a start of 100 with
                // changes +20 then -5 gives 100→120, then 120→115.
                foreach (AccountAudit a in vTempAuditTrail)
                {
                    a.ValueOld = vOldVal;

                    // cConvert.ToDecimal turns each stored change into a plain decimal before it
                    // is added to the running balance.
                    decimal vChange = cConvert.ToDecimal(a.ValueChange);
                    decimal vNewVal = vOldVal + vChange;
                    a.ValueNew = vNewVal;

                    vOldVal = vNewVal;
                }

                // After the loop, vOldVal holds the last balance, or the start value if the trail
                // was empty. The customer is changed only if it is found and its CompanyCode is
                // not null.
                Customer vCustomer = cCustomer.getSingle(mSelected.CustomerCode);
                if (vCustomer != null) if (vCustomer.CompanyCode != null)
                    {
                        // "Store Credit" audits set StoreCredit; every other account type sets
                        // OnAccountBalance.
                        if (mSelected.AccountType == "Store Credit")
                            vCustomer.StoreCredit = vOldVal;
                        else
                            vCustomer.OnAccountBalance = vOldVal;
                    }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Same document checks as the forward validation, but over the window from the picked
        /// start date up to the selected record's time. The trail is fetched newest first.
        /// </summary>
        private void validateFromHereBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //get current audit record to validate from
                mSelected = mAccountAudit[mAccountAuditGV.GetDataSourceRowIndex(mAccountAuditGV.FocusedRowHandle)];

                //should probably use start date if its later.
               var vStartDate = this.dateStart.DateTime;

                //get existing audit trail.
                var vTempAuditTrail = new EntityList<AccountAudit>();
                // This fetch runs from the start date up to the selected record's timestamp and asks for
                // descending order. The document lookups below cover the same range.
                vTempAuditTrail.ReplaceRange(
                        cAccountAudit.getFromTime(mSelected.AccountType, mSelected.CustomerCode, vStartDate, mSelected.TimeStamp, ListSortDirection.Descending));

                if (mSelected.AccountType == "AR Charge")
                {
                    // Get Sales invoices
                    var vSalesList = cReceiptDetail.getArSince(mSelected.CustomerCode, vStartDate).Where(d => d.ReceiptHeader.ReceiptDateTime <= mSelected.TimeStamp);

                    foreach (var vDetail in vSalesList)
                    {
                        // Matching and record creation follow the same rules as the forward
                        // validation for each of the four document kinds.
                        decimal? valueChange = (0M - vDetail.ExtPrice);

                        var vAudits = vTempAuditTrail.FindAll(pAudit => pAudit.CustomerCode == vDetail.ReceiptCustomerCode
                                                                                && pAudit.StoreName == vDetail.StoreName
                                                                                && (pAudit.WkstName == vDetail.WkstName || pAudit.WkstName == vDetail.StoreName || pAudit.CreationPointId.Contains("Journal Import"))
                                                                                && pAudit.DocType == "Receipt"
                                                                                && pAudit.DocNameFull == vDetail.ReceiptNumFull
                                                                                && pAudit.ValueChange == valueChange);
                        if (vAudits.Count == 0)
                        {
                            AccountAudit badAudit = AccountAudit.Create(
                                Form1.mPersMgr,
                                "AR Charge",
                                cCompany.CompanyCode,
                                "Audit Validation 1",
                                vDetail.ReceiptCustomerCode,
                                vDetail.ReceiptCustomerName,
                                vDetail.ReceiptNumFull,
                                "Receipt",
                                vDetail.EmployeeId,
                                vDetail.InvGroupId,
                                vDetail.LocationId,
                                vDetail.Notes,
                                vDetail.StoreName,
                                vDetail.ReceiptDateTime,
                                cCompany.GetUniqueKey(),
                                vDetail.ReceiptUsername,
                                valueChange,
                                0M,
                                0M,
                                vDetail.WkstName
                            );
                            vTempAuditTrail.Add(badAudit);
                        }
                    }

                    // Get Payment Transactions
                    var vReceiptList = cReceiptTender.getArSince(mSelected.CustomerCode, vStartDate).Where(d => d.DateTime <= mSelected.TimeStamp);

                    foreach (ReceiptTender vDetail in vReceiptList)
                    {
                        decimal? valueChange = (0M - vDetail.Amount);

                        var vAudits = vTempAuditTrail.FindAll(pAudit => pAudit.CustomerCode == vDetail.ReceiptCustomerCode
                                                                                && pAudit.StoreName == vDetail.StoreName
                                                                                && (pAudit.WkstName == vDetail.WkstName || pAudit.WkstName == vDetail.StoreName || pAudit.CreationPointId.Contains("Journal Import"))
                                                                                && pAudit.DocType == "Receipt"
                                                                                && pAudit.DocNameFull == vDetail.ReceiptNumFull
                                                                                && pAudit.ValueChange == valueChange);
                        if (vAudits.Count == 0)
                        {
                            AccountAudit badAudit = AccountAudit.Create(
                                Form1.mPersMgr,
                                "AR Charge",
                                cCompany.CompanyCode,
                                "Audit Validation 1",
                                vDetail.ReceiptCustomerCode,
                                vDetail.ReceiptCustomerName,
                                vDetail.ReceiptNumFull,
                                "Receipt",
                                vDetail.EmployeeId,
                                vDetail.InvGroupId,
                                vDetail.LocationId,
                                "",
                                vDetail.StoreName,
                                vDetail.ReceiptDateTime,
                                cCompany.GetUniqueKey(),
                                vDetail.ReceiptUsername,
                                valueChange,
                                0M,
                                0M,
                                vDetail.WkstName
                            );
                            vTempAuditTrail.Add(badAudit);
                        }
                    }

                    // Service-order payments are filtered on PaymentDate, the same date the
                    // created audit receives.
                    var vServiceList = cSoPayment.getArSince(mSelected.CustomerCode, vStartDate).Where(d => d.PaymentDate <= mSelected.TimeStamp);
                    foreach (SOPayment vDetail in vServiceList)
                    {
                        decimal? valueChange = vDetail.Amount;
                        string txt = $"{vDetail.WkstName} {vDetail.SONum.ToString()}";

                        var vAudits = vTempAuditTrail.FindAll(pAudit => pAudit.CustomerCode == vDetail.DocCustomerCode
                                                                    && pAudit.StoreName == vDetail.StoreName
                                                                    && (pAudit.WkstName == vDetail.WkstName || pAudit.WkstName == vDetail.StoreName || pAudit.CreationPointId.Contains("Journal Import"))
                                                                    && pAudit.DocType == "Receipt"
                                                                    && pAudit.DocNameFull == vDetail.DocNameFull
                                                                    && pAudit.ValueChange == valueChange);
                        if (vAudits.Count == 0)
                        {
                            AccountAudit badAudit = AccountAudit.Create(
                                Form1.mPersMgr,
                                "AR Charge",
                                cCompany.CompanyCode,
                                "Audit Validation 1",
                                vDetail.DocCustomerCode,
                                vDetail.DocCustomerName,
                                vDetail.DocNameFull,
                                "Receipt",
                                vDetail.DocEmployeeId,
                                vDetail.DocInvGroupId,
                                vDetail.LocationId,
                                "",
                                vDetail.StoreName,
                                vDetail.PaymentDate,
                                cCompany.GetUniqueKey(),
                                vDetail.DocUsername,
                                valueChange,
                                0M,
                                0M,
                                vDetail.WkstName
                            );
                            vTempAuditTrail.Add(badAudit);
                        }
                    }

                    // Service tenders are filtered on their TimeStamp.
                    var vServiceTenderList = cServiceTender.getArSince(mSelected.CustomerCode, vStartDate).Where(d => d.TimeStamp <= mSelected.TimeStamp);
                    foreach (ServiceTender vDetail in vServiceTenderList)
                    {
                        decimal? valueChange = vDetail.Amount;

                        var vAudits = vTempAuditTrail.FindAll(pAudit => pAudit.CustomerCode == vDetail.DocCustomerCode
                                                                    && pAudit.StoreName == vDetail.StoreName
                                                                    && (pAudit.WkstName == vDetail.WkstName || pAudit.WkstName == vDetail.StoreName || pAudit.CreationPointId.Contains("Journal Import"))
                                                                    && pAudit.DocType == "Receipt"
                                                                    && pAudit.DocNameFull == vDetail.DocNameFull
                                                                    && pAudit.ValueChange == valueChange);
                        if (vAudits.Count == 0)
                        {
                            AccountAudit badAudit = AccountAudit.Create(
                                Form1.mPersMgr,
                                "AR Charge",
                                cCompany.CompanyCode,
                                "Audit Validation 1",
                                vDetail.DocCustomerCode,
                                vDetail.DocCustomerName,
                                vDetail.DocNameFull,
                                "Receipt",
                                vDetail.DocEmployeeId,
                                vDetail.DocInvGroupId,
                                vDetail.LocationId,
                                "",
                                vDetail.StoreName,
                                vDetail.TimeStamp,
                                cCompany.GetUniqueKey(),
                                vDetail.DocUsername,
                                valueChange,
                                0M,
                                0M,
                                vDetail.WkstName
                            );
                            vTempAuditTrail.Add(badAudit);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Rebuilds balances backward, from the selected record's ValueOld toward the picked start
        /// date. Unlike the forward recalc, it writes no customer balance.
        /// </summary>
        private void recalcFromHereBackToolStripMenuItem_Click(object sender, EventArgs e)
        { 
            try
            {
                //get current audit record to validate from
                mSelected = mAccountAudit[mAccountAuditGV.GetDataSourceRowIndex(mAccountAuditGV.FocusedRowHandle)];

                //should probably use start date if its later.
                var vStartDate = this.dateStart.DateTime;

                //get existing audit trail.
                var vTempAuditTrail = new EntityList<AccountAudit>();
                // The subtraction below relies on this newest-first order, so that each record's
                // end value is the start value of the record after it.
                vTempAuditTrail.ReplaceRange(
                        cAccountAudit.getFromTime(mSelected.AccountType, mSelected.CustomerCode, vStartDate, mSelected.TimeStamp, ListSortDirection.Descending));

                // The backward run starts from the selected record's ValueOld, so the selected
                // record itself is left as it is.
                vTempAuditTrail.Remove(mSelected);
                decimal vOldVal = cConvert.ToDecimal(mSelected.ValueOld);
                decimal vNewVal = vOldVal;
                // Going back in time, each change is subtracted. For example, starting at 50 with
                // changes 10 then 5 (newest first) gives 40→50, then 35→40.
                foreach (AccountAudit a in vTempAuditTrail)
                {
                    // Each record ends at the running value and starts at that value minus its own
                    // change; the result becomes the end value of the next older record.
                    a.ValueNew = vNewVal;

                    decimal vChange = cConvert.ToDecimal(a.ValueChange);

                    vNewVal = vNewVal - vChange;

                    a.ValueOld =  vNewVal;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Sets the selected record's ValueChange to 0 after an admin check and the daily security
        /// code. ValueOld and ValueNew of this record and later ones are left as they are; the
        /// recalc items recompute them from the changes.
        /// </summary>
        private void zeroOutThisAuditRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //get current audit record to validate from
                mSelected = mAccountAudit[mAccountAuditGV.GetDataSourceRowIndex(mAccountAuditGV.FocusedRowHandle)];

                // For users who are not system administrators the click does nothing and shows no
                // message.
                if (cEmployee.isSysAdmin)
                {
                    //user wants to zero out the document
                    if (xDailySecurityCodePrompt.ShowForm())
                    {
                        // Only the change amount is altered; no other field and no customer
                        // balance is touched.
                        mSelected.ValueChange = 0M;
                    }
                }
                
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// For AR Charge records, shows a message listing what the selected record is linked to,
        /// using cAccountAudit's applied-payment or applied-invoice lookup.
        /// </summary>
        private void viewInvoicePaymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //get current audit record
                mSelected = mAccountAudit[mAccountAuditGV.GetDataSourceRowIndex(mAccountAuditGV.FocusedRowHandle)];

                if (mSelected.AccountType == "AR Charge")
                {
                    // A positive change lists the payments applied to this charge, and a negative
                    // one lists the invoices it was applied to. A zero or null change shows
                    // nothing, because a lifted comparison with null is false.
                    if (mSelected.ValueChange > 0)
                    {
                        //get invoice payments.
                        var vPayments = cAccountAudit.GetAppliedPayments(mSelected);
                        
                        string returnList = "";
                        // The first line holds doc type, document name and timestamp, followed by
                        // a caption line naming the list below it.
                        string vLine = $"{mSelected.DocType}, {mSelected.DocNameFull}, {mSelected.TimeStamp}";
                        
                        vLine += Environment.NewLine + "Payed by Payments:";

                        returnList += vLine;
                        // Each entry adds one line with the invoice's doc type, document name,
                        // timestamp and amount paid. returnList already holds the header, so a
                        // line break always comes before each entry.
                        foreach (cAccountAudit creditPayment in vPayments)
                        {
                            var vLine2 = $"{creditPayment.Invoice_DocType}, {creditPayment.Invoice_DocNameFull}, {creditPayment.Invoice_TimeStamp}, {creditPayment.AmtPaid}";

                            if (returnList != "")
                                returnList += Environment.NewLine;
                            returnList += vLine2;
                        }

                        // When no entries are found, the box shows just the header and caption.
                        XtraMessageBox.Show(returnList);
                    }
                    else if (mSelected.ValueChange < 0)
                    {
                        //get applied invoices.
                        var vPayments = cAccountAudit.GetAppliedInvoices(mSelected);

                        string returnList = "";
                        string vLine = $"{mSelected.DocType}, {mSelected.DocNameFull}, {mSelected.TimeStamp}";
                        
                        vLine += Environment.NewLine + "Applied To Invoices:";

                        returnList += vLine;
                        foreach (cAccountAudit creditPayment in vPayments)
                        {
                            var vLine2 = $"{creditPayment.Invoice_DocType}, {creditPayment.Invoice_DocNameFull}, {creditPayment.Invoice_TimeStamp}, {creditPayment.AmtPaid}";

                            if (returnList != "")
                                returnList += Environment.NewLine;
                            returnList += vLine2;
                        }

                        XtraMessageBox.Show(returnList);
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu and binding source created with it in
            // InitializeComponent, so both are released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonLoadData = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.colPaidOffAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaidOffDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPaidOff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationPointId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProgramName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.colDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueChange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueOld = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mAccountAuditGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocNameFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mAccountAuditGC = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.validateFromHereMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recalcAuditRecordsFromHereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.validateFromHereBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recalcFromHereBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeroOutThisAuditRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewInvoicePaymentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mAccountAuditBS = new System.Windows.Forms.BindingSource(this.components);
            this.colCustomerCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAccountAuditGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAccountAuditGC)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mAccountAuditBS)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonLoadData
            // 
            this.buttonLoadData.Location = new System.Drawing.Point(322, 12);
            this.buttonLoadData.Name = "buttonLoadData";
            this.buttonLoadData.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadData.TabIndex = 13;
            this.buttonLoadData.Text = "Refresh Data";
            this.buttonLoadData.Click += new System.EventHandler(this.buttonLoadData_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(200, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(10, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "to";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(216, 14);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Size = new System.Drawing.Size(100, 20);
            this.dateEnd.TabIndex = 10;
            // 
            // dateStart
            // 
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(94, 14);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Size = new System.Drawing.Size(100, 20);
            this.dateStart.TabIndex = 9;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(1020, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 8;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // colPaidOffAmount
            // 
            this.colPaidOffAmount.FieldName = "PaidOffAmount";
            this.colPaidOffAmount.Name = "colPaidOffAmount";
            this.colPaidOffAmount.OptionsColumn.AllowEdit = false;
            // 
            // colPaidOffDate
            // 
            this.colPaidOffDate.FieldName = "PaidOffDate";
            this.colPaidOffDate.Name = "colPaidOffDate";
            this.colPaidOffDate.OptionsColumn.AllowEdit = false;
            // 
            // colIsPaidOff
            // 
            this.colIsPaidOff.FieldName = "IsPaidOff";
            this.colIsPaidOff.Name = "colIsPaidOff";
            this.colIsPaidOff.OptionsColumn.AllowEdit = false;
            // 
            // colCreationPointId
            // 
            this.colCreationPointId.FieldName = "CreationPointId";
            this.colCreationPointId.Name = "colCreationPointId";
            this.colCreationPointId.OptionsColumn.AllowEdit = false;
            // 
            // colTimeStamp1
            // 
            this.colTimeStamp1.Caption = "Time";
            this.colTimeStamp1.DisplayFormat.FormatString = "t";
            this.colTimeStamp1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp1.FieldName = "TimeStamp";
            this.colTimeStamp1.Name = "colTimeStamp1";
            this.colTimeStamp1.OptionsColumn.AllowEdit = false;
            this.colTimeStamp1.Visible = true;
            this.colTimeStamp1.VisibleIndex = 13;
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.Caption = "Date";
            this.colTimeStamp.DisplayFormat.FormatString = "d";
            this.colTimeStamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 12;
            // 
            // colProgramName
            // 
            this.colProgramName.FieldName = "ProgramName";
            this.colProgramName.Name = "colProgramName";
            this.colProgramName.OptionsColumn.AllowEdit = false;
            this.colProgramName.Visible = true;
            this.colProgramName.VisibleIndex = 11;
            // 
            // colUsername
            // 
            this.colUsername.FieldName = "Username";
            this.colUsername.Name = "colUsername";
            this.colUsername.OptionsColumn.AllowEdit = false;
            this.colUsername.Visible = true;
            this.colUsername.VisibleIndex = 10;
            // 
            // colWkstName
            // 
            this.colWkstName.FieldName = "WkstName";
            this.colWkstName.Name = "colWkstName";
            this.colWkstName.OptionsColumn.AllowEdit = false;
            this.colWkstName.Visible = true;
            this.colWkstName.VisibleIndex = 9;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(64, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "From";
            // 
            // colDocType
            // 
            this.colDocType.FieldName = "DocType";
            this.colDocType.Name = "colDocType";
            this.colDocType.OptionsColumn.AllowEdit = false;
            this.colDocType.Visible = true;
            this.colDocType.VisibleIndex = 7;
            // 
            // colValueNew
            // 
            this.colValueNew.FieldName = "ValueNew";
            this.colValueNew.Name = "colValueNew";
            this.colValueNew.OptionsColumn.AllowEdit = false;
            this.colValueNew.Visible = true;
            this.colValueNew.VisibleIndex = 5;
            // 
            // colValueChange
            // 
            this.colValueChange.FieldName = "ValueChange";
            this.colValueChange.Name = "colValueChange";
            this.colValueChange.OptionsColumn.AllowEdit = false;
            this.colValueChange.Visible = true;
            this.colValueChange.VisibleIndex = 4;
            // 
            // colValueOld
            // 
            this.colValueOld.FieldName = "ValueOld";
            this.colValueOld.Name = "colValueOld";
            this.colValueOld.OptionsColumn.AllowEdit = false;
            this.colValueOld.Visible = true;
            this.colValueOld.VisibleIndex = 3;
            // 
            // colCustomerFullName
            // 
            this.colCustomerFullName.Caption = "Cust Name";
            this.colCustomerFullName.FieldName = "CustomerFullName";
            this.colCustomerFullName.Name = "colCustomerFullName";
            this.colCustomerFullName.OptionsColumn.AllowEdit = false;
            this.colCustomerFullName.Visible = true;
            this.colCustomerFullName.VisibleIndex = 1;
            // 
            // colAccountType
            // 
            this.colAccountType.FieldName = "AccountType";
            this.colAccountType.Name = "colAccountType";
            this.colAccountType.OptionsColumn.AllowEdit = false;
            this.colAccountType.Visible = true;
            this.colAccountType.VisibleIndex = 0;
            // 
            // mAccountAuditGV
            // 
            this.mAccountAuditGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccountType,
            this.colCustomerFullName,
            this.colValueOld,
            this.colValueChange,
            this.colValueNew,
            this.colDocNameFull,
            this.colDocType,
            this.colStoreName,
            this.colWkstName,
            this.colUsername,
            this.colProgramName,
            this.colTimeStamp,
            this.colTimeStamp1,
            this.colCreationPointId,
            this.colIsPaidOff,
            this.colPaidOffDate,
            this.colPaidOffAmount,
            this.colCustomerCompany,
            this.colCustomerId});
            this.mAccountAuditGV.GridControl = this.mAccountAuditGC;
            this.mAccountAuditGV.GroupCount = 1;
            this.mAccountAuditGV.Name = "mAccountAuditGV";
            this.mAccountAuditGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAccountType, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTimeStamp, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTimeStamp1, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colDocNameFull
            // 
            this.colDocNameFull.FieldName = "DocNameFull";
            this.colDocNameFull.Name = "colDocNameFull";
            this.colDocNameFull.OptionsColumn.AllowEdit = false;
            this.colDocNameFull.Visible = true;
            this.colDocNameFull.VisibleIndex = 6;
            // 
            // mAccountAuditGC
            // 
            this.mAccountAuditGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mAccountAuditGC.ContextMenuStrip = this.contextMenuStrip1;
            this.mAccountAuditGC.DataSource = this.mAccountAuditBS;
            this.mAccountAuditGC.Location = new System.Drawing.Point(12, 41);
            this.mAccountAuditGC.MainView = this.mAccountAuditGV;
            this.mAccountAuditGC.Name = "mAccountAuditGC";
            this.mAccountAuditGC.ShowOnlyPredefinedDetails = true;
            this.mAccountAuditGC.Size = new System.Drawing.Size(1083, 452);
            this.mAccountAuditGC.TabIndex = 7;
            this.mAccountAuditGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mAccountAuditGV});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.validateFromHereMenuItem,
            this.recalcAuditRecordsFromHereToolStripMenuItem,
            this.validateFromHereBackToolStripMenuItem,
            this.recalcFromHereBackToolStripMenuItem,
            this.zeroOutThisAuditRecordToolStripMenuItem,
            this.viewInvoicePaymentsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(252, 136);
            // 
            // validateFromHereMenuItem
            // 
            this.validateFromHereMenuItem.Name = "validateFromHereMenuItem";
            this.validateFromHereMenuItem.Size = new System.Drawing.Size(251, 22);
            this.validateFromHereMenuItem.Text = "Validate Audit Records From Here";
            this.validateFromHereMenuItem.Click += new System.EventHandler(this.validateFromHereMenuItem_Click);
            // 
            // recalcAuditRecordsFromHereToolStripMenuItem
            // 
            this.recalcAuditRecordsFromHereToolStripMenuItem.Name = "recalcAuditRecordsFromHereToolStripMenuItem";
            this.recalcAuditRecordsFromHereToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.recalcAuditRecordsFromHereToolStripMenuItem.Text = "Recalc Audit Records From Here";
            this.recalcAuditRecordsFromHereToolStripMenuItem.Click += new System.EventHandler(this.recalcAuditRecordsFromHereToolStripMenuItem_Click);
            // 
            // validateFromHereBackToolStripMenuItem
            // 
            this.validateFromHereBackToolStripMenuItem.Name = "validateFromHereBackToolStripMenuItem";
            this.validateFromHereBackToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.validateFromHereBackToolStripMenuItem.Text = "Validate From Here Back";
            this.validateFromHereBackToolStripMenuItem.Click += new System.EventHandler(this.validateFromHereBackToolStripMenuItem_Click);
            // 
            // recalcFromHereBackToolStripMenuItem
            // 
            this.recalcFromHereBackToolStripMenuItem.Name = "recalcFromHereBackToolStripMenuItem";
            this.recalcFromHereBackToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.recalcFromHereBackToolStripMenuItem.Text = "Recalc From Here Back";
            this.recalcFromHereBackToolStripMenuItem.Click += new System.EventHandler(this.recalcFromHereBackToolStripMenuItem_Click);
            // 
            // zeroOutThisAuditRecordToolStripMenuItem
            // 
            this.zeroOutThisAuditRecordToolStripMenuItem.Name = "zeroOutThisAuditRecordToolStripMenuItem";
            this.zeroOutThisAuditRecordToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.zeroOutThisAuditRecordToolStripMenuItem.Text = "Zero out this Audit Record";
            this.zeroOutThisAuditRecordToolStripMenuItem.Click += new System.EventHandler(this.zeroOutThisAuditRecordToolStripMenuItem_Click);
            // 
            // viewInvoicePaymentsToolStripMenuItem
            // 
            this.viewInvoicePaymentsToolStripMenuItem.Name = "viewInvoicePaymentsToolStripMenuItem";
            this.viewInvoicePaymentsToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.viewInvoicePaymentsToolStripMenuItem.Text = "View Invoice Payments";
            this.viewInvoicePaymentsToolStripMenuItem.Click += new System.EventHandler(this.viewInvoicePaymentsToolStripMenuItem_Click);
            // 
            // mAccountAuditBS
            // 
            this.mAccountAuditBS.DataSource = typeof(Model.AccountAudit);
            // 
            // colCustomerCompany
            // 
            this.colCustomerCompany.FieldName = "CustomerCompany";
            this.colCustomerCompany.Name = "colCustomerCompany";
            this.colCustomerCompany.OptionsColumn.AllowEdit = false;
            this.colCustomerCompany.Visible = true;
            this.colCustomerCompany.VisibleIndex = 2;
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 0;
            // 
            // xAccountAuditList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1107, 505);
            this.Controls.Add(this.buttonLoadData);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dateEnd);
            this.Controls.Add(this.dateStart);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mAccountAuditGC);
            this.MinimumSize = new System.Drawing.Size(834, 543);
            this.Name = "xAccountAuditList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xAccountAuditList";
            this.Load += new System.EventHandler(this.xAccountAuditList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAccountAuditGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAccountAuditGC)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mAccountAuditBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonLoadData;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Upper bound of the range; loading passes it through cDateTime.FormatEndDate and the
        /// forward tools use it as their end.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEnd;
        /// <summary>
        /// Lower bound of the range; the backward tools also use it as their start date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidOffAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidOffDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPaidOff;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationPointId;
        /// <summary>
        /// Bound to the same TimeStamp field as colTimeStamp, but formatted as a time ("t") where
        /// the other shows the date ("d"). Both sort descending after the account type.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp1;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colProgramName;
        private DevExpress.XtraGrid.Columns.GridColumn colUsername;
        private DevExpress.XtraGrid.Columns.GridColumn colWkstName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colValueNew;
        private DevExpress.XtraGrid.Columns.GridColumn colValueChange;
        private DevExpress.XtraGrid.Columns.GridColumn colValueOld;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountType;
        /// <summary>
        /// GroupCount is 1, so the first sort column, AccountType, becomes the group. Rows sort by
        /// date and then by time, newest first, inside each group.
        /// </summary>
        private GridView mAccountAuditGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNameFull;
        private DevExpress.XtraGrid.GridControl mAccountAuditGC;
        /// <summary>
        /// Attached to the grid control, so every menu action works on whichever grid row has focus
        /// when it is opened.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem validateFromHereMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recalcAuditRecordsFromHereToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem validateFromHereBackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recalcFromHereBackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zeroOutThisAuditRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewInvoicePaymentsToolStripMenuItem;
        /// <summary>
        /// Designed against typeof(AccountAudit) for its columns; at runtime its DataSource is set
        /// to mAccountAudit.
        /// </summary>
        private System.Windows.Forms.BindingSource mAccountAuditBS;
        /// <summary>
        /// Filled in by buttonLoadData_Click from the customer lookup, not by the audit query
        /// itself.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
    }
}
