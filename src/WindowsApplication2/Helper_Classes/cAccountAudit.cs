using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Customer account audit rows (changes to a customer's balances).</summary>
    public static class cAccountAudit
    {
        public static bool isNullEntity(AccountAudit pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted) return true;
            if (pItem.RowState == System.Data.DataRowState.Detached) return true;
            return false;
        }

        /// <summary>The customer's audit rows of one account type in the range, oldest first.</summary>
        public static EntityList<AccountAudit> getByCustomerDateRangeAccountType(long? pCustomerCode, DateTime pStart, DateTime pEnd, string pAccountType)
        {
            return cPersistenceHelper.GetAccountAudit_CustomerTimeSpan(xMainForm.mPersMgr, pAccountType, pCustomerCode, pStart, pEnd, cCompany.StrategyVar(xMainForm.mPersMgr));
        }

        /// <summary>The company's audit rows with these ids (for example the payments an AR charge names).</summary>
        public static EntityList<AccountAudit> getByIdList(List<long> pIds)
        {
            EntityList<AccountAudit> result = new EntityList<AccountAudit>();
            if (pIds == null || pIds.Count == 0) return result;
            RdbQuery query = new RdbQuery(typeof(AccountAudit));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(AccountAuditDataRow.IdEntityColumn, EntityQueryOp.In, pIds.Cast<object>().ToArray());
            result.ReplaceRange(xMainForm.mPersMgr.GetEntities<AccountAudit>(query, cCompany.StrategyVar(xMainForm.mPersMgr)));
            return result;
        }

        /// <summary>
        /// For every customer, marks the AR charges paid off from the current on-account balance,
        /// taking the oldest charges as paid first: the newest charges that add up to the balance
        /// stay open (the oldest of them partly paid), every older one is paid off in full.
        /// </summary>
        public static void VerifyInvoices_All(PersistenceManager pPersMgr)
        {
            RdbQuery customerQuery = new RdbQuery(typeof(Customer));
            customerQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            EntityList<Customer> customers = pPersMgr.GetEntities<Customer>(customerQuery, cCompany.StrategyVar(pPersMgr));
            List<AccountAudit> changed = new List<AccountAudit>();
            foreach (Customer customer in customers)
            {
                changed.AddRange(VerifyInvoices(pPersMgr, customer));
            }
            if (changed.Count > 0) cPersistenceHelper.SaveAllChanges_General(pPersMgr, changed, 3);
        }

        /// <summary>
        /// Marks one customer's AR charges paid off from the current on-account balance (see
        /// VerifyInvoices_All); returns the charges it changed, unsaved.
        /// </summary>
        public static List<AccountAudit> VerifyInvoices(PersistenceManager pPersMgr, Customer customer)
        {
            RdbQuery query = new RdbQuery(typeof(AccountAudit));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(AccountAuditDataRow.AccountTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            query.AddClause(AccountAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customer.CustomerCode);
            query.AddClause(AccountAuditDataRow.ValueChangeEntityColumn, EntityQueryOp.GT, 0m);
            List<AccountAudit> charges = pPersMgr.GetEntities<AccountAudit>(query, cCompany.StrategyVar(pPersMgr))
                .OrderByDescending(a => a.TimeStamp ?? DateTime.MinValue).ToList();
            return VerifyInvoices(charges, customer.OnAccountBalance ?? 0m);
        }

        /// <summary>
        /// Sets IsPaidOff and PaidOffAmount on the charges (newest first) for the balance still
        /// owed; returns the charges it changed.
        /// </summary>
        public static List<AccountAudit> VerifyInvoices(List<AccountAudit> pChargesNewestFirst, decimal pBalance)
        {
            List<AccountAudit> changed = new List<AccountAudit>();
            decimal stillOwed = Math.Max(0m, pBalance);
            foreach (AccountAudit charge in pChargesNewestFirst)
            {
                decimal amount = charge.ValueChange ?? 0m;
                decimal open = Math.Min(amount, stillOwed);
                stillOwed -= open;
                decimal paid = amount - open;
                bool paidOff = open == 0m;
                if (charge.IsPaidOff != paidOff || charge.PaidOffAmount != paid)
                {
                    charge.IsPaidOff = paidOff;
                    charge.PaidOffAmount = paid;
                    if (paidOff) charge.PaidOffDate = DateTime.Now;
                    changed.Add(charge);
                }
            }
            return changed;
        }
    }
}
