using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.ModelHelpers;
using WindowsApplication2.ModelHelpers.TempItems;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// AR statements from the account audit: for a date range the user picks, a customer's
    /// charges and payments in that range and the balance owed, shown, printed, e-mailed or
    /// written as PDF files (one a customer) for every customer with a balance.
    /// </summary>
    public class cARReports
    {
        private DateTime mStart;
        private DateTime mEnd;

        /// <summary>A customer's statement in the preview window.</summary>
        public void CustomerStatement_Audit(PersistenceManager pPersMgr, Customer pCustomer)
        {
            CustomerStatement_Audit(pPersMgr, pCustomer, false);
        }

        /// <summary>A customer's statement, shown or (pEmail) e-mailed to the customer as a PDF.</summary>
        public void CustomerStatement_Audit(PersistenceManager pPersMgr, Customer pCustomer, bool pEmail)
        {
            if (pCustomer == null || !PromptForDateRange()) return;
            List<cARLineItem> lines = Lines(pPersMgr, pCustomer);
            cARStatementHeader header = Header(pPersMgr, pCustomer);
            if (pEmail)
                cArStatement.PrintToEmail(header, lines, pCustomer, "Statement-" + (pCustomer.CustomerId ?? "").Trim() + ".pdf", pCustomer.Email, pCustomer.FullName);
            else
                cArStatement.PrintStatement(header, lines);
        }

        /// <summary>The statements of every customer with a balance, one after the other in the preview window.</summary>
        public void CustomerStatementMulti_Audit(PersistenceManager pPersMgr)
        {
            if (!PromptForDateRange()) return;
            foreach (Customer customer in cCustomer.getNonZeroBalance())
                cArStatement.PrintStatement(Header(pPersMgr, customer), Lines(pPersMgr, customer));
        }

        /// <summary>The same through the main data manager (the alternate statement run).</summary>
        public void CustomerStatementMulti_Audit2()
        {
            CustomerStatementMulti_Audit(xMainForm.mPersMgr);
        }

        /// <summary>The statements of every customer with a balance as PDF files (the alternate run).</summary>
        public void CustomerStatementMulti_Audit2_Pdf()
        {
            DateRange_MultiCustomer(xMainForm.mPersMgr);
        }

        /// <summary>
        /// For a date range the user picks, a PDF statement per customer with a balance, in the
        /// statements folder, with the progress shown.
        /// </summary>
        public static void DateRange_MultiCustomer(PersistenceManager pPersMgr)
        {
            using (Prompts.xProgressBox box = new Prompts.xProgressBox())
            {
                box.Show();
                box.CustomerStatement_Multi(pPersMgr);
                box.Close();
            }
        }

        /// <summary>The date range: the last 30/60/90/120 days or the saved custom range; false when cancelled.</summary>
        private bool PromptForDateRange()
        {
            int choice = Filter_Forms.xFilterForm4a.ShowForm();
            if (choice <= 0) return false;
            DateTime endOfToday = DateTime.Today.AddDays(1).AddMilliseconds(-1);
            switch (choice)
            {
                case 1: mStart = DateTime.Today.AddDays(-30); mEnd = endOfToday; break;
                case 2: mStart = DateTime.Today.AddDays(-60); mEnd = endOfToday; break;
                case 3: mStart = DateTime.Today.AddDays(-90); mEnd = endOfToday; break;
                case 4: mStart = DateTime.Today.AddDays(-120); mEnd = endOfToday; break;
                case 5: mStart = CompanySettings.Default.mDateFilter1start; mEnd = CompanySettings.Default.mDateFilter1end; break;
                default: mStart = new DateTime(2009, 1, 1); mEnd = endOfToday; break;
            }
            return true;
        }

        /// <summary>The customer's AR charges and payments in the range, oldest first, then the outstanding balance.</summary>
        private List<cARLineItem> Lines(PersistenceManager pPersMgr, Customer pCustomer)
        {
            EntityList<AccountAudit> audits = new EntityList<AccountAudit>();
            audits.ReplaceRange(cPersistenceHelper.GetAccountAudit_CustomerTimeSpan(pPersMgr, "AR Charge", pCustomer.CustomerCode, mStart, mEnd, eQueryStrategy.DataSourceThenCache));
            audits.ApplySort("TimeStamp", ListSortDirection.Ascending, false);
            tAddressInfo info = cCustomer.getArStatementHeader(pCustomer);
            List<cARLineItem> lines = new List<cARLineItem>();
            foreach (AccountAudit audit in audits) lines.Add(new cARLineItem(audit, pCustomer, info));

            cARLineItem balance = new cARLineItem();
            balance.DocType = "Outstanding Balance";
            balance.ReceiptNum = "Outstanding Balance";
            balance.Description = "Outstanding Balance";
            balance.Date = DateTime.Today;
            balance.Balance = cConvert.ToDecimal(pCustomer.OnAccountBalance);
            InvGroup store = cCompany.CurrentStore(pPersMgr);
            balance.StoreName = store == null || store.IsNullEntity ? "" : store.DisplayName;
            balance.WkstName = cCompany.CurrentWkstName(pPersMgr);
            balance.CustomerName = pCustomer.FullName;
            balance.CustomerCompany = pCustomer.Company;
            balance.CustomerAddress1 = pCustomer.Address1;
            balance.CustomerAddress2 = pCustomer.Address2;
            balance.CustomerCityStateZip = cAddress.CityStateZip(pCustomer);
            balance.CustomerPhone = pCustomer.Phone;
            balance.CustomerNum = pCustomer.CustomerId;
            balance.CreditLimit = cConvert.ToString(pCustomer.OnAccountLimit);
            balance.CreditBalance = pCustomer.OnAccountBalance ?? 0;
            balance.LastARPayment = cConvert.ToDateTime(pCustomer.LastARPayment);
            lines.Add(balance);
            return lines;
        }

        /// <summary>The statement's heading: the company, this store's address, the customer and its credit.</summary>
        private cARStatementHeader Header(PersistenceManager pPersMgr, Customer pCustomer)
        {
            cARStatementHeader header = new cARStatementHeader();
            header.CompanyName = cCompany.CompanyName;
            header.StatementDate = DateTime.Now.ToShortDateString();
            header.EmployeeName = CommonUser.CurrentUser == null ? "" : (CommonUser.CurrentUser.FirstName + " " + CommonUser.CurrentUser.LastName).Trim();
            header.CustomerName = pCustomer.FullName;
            header.CustomerAddress1 = pCustomer.Address1;
            header.CustomerAddress2 = pCustomer.Address2;
            header.CustomerCityStateZip = cAddress.CityStateZip(pCustomer);
            header.CustomerPhone = pCustomer.Phone;
            header.CustomerNum = pCustomer.CustomerId;
            header.CreditLimit = cConvert.ToString(pCustomer.OnAccountLimit);
            header.CreditBalance = cConvert.ToString(pCustomer.OnAccountBalance);
            InvGroup store = cCompany.CurrentStore(pPersMgr);
            if (store != null && !store.IsNullEntity)
            {
                header.Address1 = store.Address1;
                header.Address2 = store.Address2;
                header.CityStateZip = cAddress.CityStateZip(store);
                if (store.CompanyLocations.Count > 0) header.Phone = store.CompanyLocations[0].Phone;
            }
            return header;
        }
    }
}
