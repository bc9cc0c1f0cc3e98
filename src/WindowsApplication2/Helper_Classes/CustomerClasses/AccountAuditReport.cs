/*
 * Builds and previews a customer's account-audit statement that matches AR charges to their
 * payments. BuildReport asks for a date range, stores it in the two date fields, and loads the
 * customer's "AR Charge" audit rows in that range. It then loads a second set of audit rows for
 * every payment id those rows reference. Each payment detail gets fields copied from its matching
 * row in that second set. The charges become cARLineItem rows, and the flattened payment details
 * feed the xrArStatementMatching preview together with a header from CreateReportHeader. Failures
 * anywhere are logged and swallowed, so the caller gets no exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;

using WindowsApplication2.ViewModels;

namespace WindowsApplication2.Helper_Classes.CustomerClasses
{
    public class AccountAuditReport
    {
        /// <summary>
        /// Start and end of the chosen range. They keep their last values between calls, and the
        /// escape choice leaves them untouched.
        /// </summary>
        DateTime mDateFilter;
        DateTime mDateFilter2;

        public void BuildReport(Customer customer)
        {
            try
            {
                #region Date Filter
                int choice = Filter_Forms.xFilterForm4a.ShowForm();
                // End of today, 23:59:59.999, found as midnight tomorrow minus one millisecond, so
                // rows stamped at any time today fall inside the range.
                DateTime today = DateTime.Today.AddDays(1).AddMilliseconds(-1);
                switch (choice)
                {
                    case 0:     //Escape, Back to back office
                        break;

                    case 1:     //Last 30 Days
                        // Starts fall on midnight N days back, so choice 1 covers the 30 previous
                        // whole days plus today.
                        mDateFilter = DateTime.Today.AddDays(-30);
                        mDateFilter2 = today;
                        break;

                    case 2:     //Last 60 Days
                        mDateFilter = DateTime.Today.AddDays(-60);
                        mDateFilter2 = today;
                        break;

                    case 3:     //Last 90 Days
                        mDateFilter = DateTime.Today.AddDays(-90);
                        mDateFilter2 = today;
                        break;

                    case 4:     //Last 120 Days
                        mDateFilter = DateTime.Today.AddDays(-120);
                        mDateFilter2 = today;
                        break;

                    case 5:     //Saved date range from company settings
                        mDateFilter = CompanySettings.Default.mDateFilter1start;
                        mDateFilter2 = CompanySettings.Default.mDateFilter1end;
                        break;

                    // Any value outside 0 to 5 lands here. A negative value still fails the choice
                    // > 0 test below, so only values above 5 run an all-time report.
                    default:     //All Time
                        mDateFilter = new DateTime(2011, 1, 1);
                        mDateFilter2 = today;
                        break;
                }
                #endregion

                if (choice > 0)
                {
                    #region Collect Data From Database

                    //Start the timer for debugging.
                    DateTime dtStart = DateTime.Now;
                    List<AccountAuditViewModel> viewModel_AccountAuditList = new List<AccountAuditViewModel>();

                    EntityList<AccountAudit> auditData = new EntityList<AccountAudit>();
                    // Only audit rows of account type "AR Charge" are loaded here, and the true
                    // flag passed to each view model below marks them as the charge side.
                    auditData.ReplaceRange(cAccountAudit.getByCustomerDateRangeAccountType(customer.CustomerCode, mDateFilter, mDateFilter2, "AR Charge"));

                    List<long> idData = new List<long>();
                    foreach (AccountAudit item in auditData)
                    {
                        AccountAuditViewModel viewModel = new AccountAuditViewModel(item, true);
                        
                        var ids = viewModel.PaymentDetails.Select(x => x.Id).ToList();
                        idData.AddRange(ids);

                        viewModel_AccountAuditList.Add(viewModel);
                    }

                    // Several charges can point at the same payment, so the ids are de-duplicated
                    // before the second query.
                    var idDataDistinct = idData.Distinct().ToList();

                    EntityList<AccountAudit> origData = new EntityList<AccountAudit>();
                    origData.ReplaceRange(cAccountAudit.getByIdList(idDataDistinct));

                    List<AccountAuditViewModel> viewModel_OrigData = new List<AccountAuditViewModel>();
                    foreach (AccountAudit item in origData)
                    {
                        viewModel_OrigData.Add(new AccountAuditViewModel(item, false));
                    }

                    #endregion

                    #region Process Retrieved Data into ARLineItems and ARPaymentInfo

                    //Create report model
                    List<cARLineItem> colLineItems = new List<cARLineItem>();
                    List<AccountAuditPaymentInfoViewModel> paymentInfo = new List<AccountAuditPaymentInfoViewModel>();

                    
                    foreach (var viewModel in viewModel_AccountAuditList)
                    {
                        foreach (var payment in viewModel.PaymentDetails)
                        {
                            long id = payment.Id;
                            // This is a linear search for each payment. When no row matches, the
                            // null-conditional reads leave the four Orig fields null instead of
                            // throwing.
                            var orig = viewModel_OrigData.Find(x => x.Id == id);
                            payment.OrigAmount = orig?.ValueChange;
                            payment.OrigCustomerName = orig?.CustomerFullName;
                            payment.OrigDocName = orig?.DocNameFull;
                            payment.OrigTimeStamp = orig?.TimeStamp;
                        }

                        colLineItems.Add(new cARLineItem(viewModel, customer));
                        // Payment details are appended only after their Orig fields are filled, so
                        // the report sees the completed values.
                        paymentInfo.AddRange(viewModel.PaymentDetails);
                    }

                    cDebug.log_Reports("Process Customer AccountAudits", dtStart);
                    // When no charges fall in the range, no preview opens. The using block
                    // disposes the report once the preview dialog returns.
                    if (colLineItems.Count > 0)
                    {
                        using (var statement = new xrArStatementMatching())
                        {
                            statement.ConfigureBindings(CreateReportHeader(customer), colLineItems, paymentInfo);
                            statement.ShowPreviewDialog();
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "AccountAudit Report Test");
            }

        }

        /// <summary>
        /// Fills the statement header from the signed-in user, the customer and the current store.
        /// Credit limit and balance go through plain ToString, and the store section stays unset
        /// when no current store is found.
        /// </summary>
        private cARStatementHeader CreateReportHeader(Model.Customer mCustomer)
        {
            Model.InvGroup store = cCompany.CurrentStore(xMainForm.mPersMgr);

            cARStatementHeader header = new cARStatementHeader();

            header.CompanyName = CommonUser.CurrentUser.CompanyInfo.CompanyName.Trim();
            header.StatementDate = DateTime.Now.ToShortDateString();
            //Info Section
            header.EmployeeName = CommonUser.CurrentUser.FirstName + " " + CommonUser.CurrentUser.LastName;
            header.CustomerName = mCustomer.FullName;
            header.CustomerAddress1 = mCustomer.Address1;
            header.CustomerAddress2 = mCustomer.Address2;
            header.CustomerCityStateZip = cAddress.CityStateZip(mCustomer);
            header.CustomerPhone = mCustomer.Phone;
            header.CustomerNum = mCustomer.CustomerId;
            header.CreditLimit = mCustomer.OnAccountLimit.ToString();
            header.CreditBalance = mCustomer.OnAccountBalance.ToString();
            //Store section
            if (store != null)
            {
                header.Address1 = store.Address1;
                header.Address2 = store.Address2;
                header.CityStateZip = cAddress.CityStateZip(store);
                // Only the first company location's phone is used; when there is none, the header
                // phone keeps its default.
                if (store.CompanyLocations.Count > 0)
                {
                    header.Phone = store.CompanyLocations[0].Phone;
                }
            }
            return header;
        }
    }
}
