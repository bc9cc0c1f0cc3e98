using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.ModelHelpers;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// Rows of the AR report and the AR balance list (report list), from the customers' account
    /// ("AR Charge" account audit) entries of the period the AR balance filters chose: the report
    /// lists each entry under its customer, the list gives each customer's balance carried into the
    /// period, its charges and payments, and the balance at its end. The filters' choices
    /// (cTempVariables) narrow the customers to an id prefix, the list to the balances of the signs
    /// chosen; "carry over" adds the customers whose balance was carried through the period untouched
    /// (and, in the report, a balance forward line for each customer).
    /// </summary>
    public class cArBalanceData
    {
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public DateTime? Date { get; set; }
        public string StoreName { get; set; }
        public string DocNum { get; set; }
        public decimal BalanceForward { get; set; }
        public decimal Charges { get; set; }
        public decimal Payments { get; set; }
        public decimal Balance { get; set; }

        /// <summary>The period of a filter's choice: the last 30, 60, 90 or 120 days to the end of today, or (5) the range it saved.</summary>
        public static void Period(int pChoice, out DateTime pStart, out DateTime pEnd)
        {
            pEnd = DateTime.Today.AddDays(1).AddMilliseconds(-1);
            switch (pChoice)
            {
                case 1: pStart = DateTime.Today.AddDays(-30); break;
                case 2: pStart = DateTime.Today.AddDays(-60); break;
                case 3: pStart = DateTime.Today.AddDays(-90); break;
                case 4: pStart = DateTime.Today.AddDays(-120); break;
                default: pStart = CompanySettings.Default.mDateFilter1start; pEnd = CompanySettings.Default.mDateFilter1end; break;
            }
        }

        /// <summary>One customer's entries, oldest first, and the balance carried into the period and left at its end.</summary>
        class Account
        {
            public Customer Customer;
            public List<AccountAudit> InPeriod = new List<AccountAudit>();
            public decimal Forward, End;
        }

        /// <summary>The customers of the id prefix chosen with their entries of the period, by customer id.</summary>
        static List<Account> Accounts(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(AccountAudit));
            query.AddClause(AccountAudit.AccountTypeEntityColumn, EntityQueryOp.EQ, "AR Charge");
            var audits = pPersMgr.GetEntities<AccountAudit>(query).Where(a => a.TimeStamp != null)
                .OrderBy(a => a.TimeStamp).ThenBy(a => a.Id).ToLookup(a => a.CustomerCode);
            string prefix = cString.Trim(cTempVariables.CustomerId_StartsWith);
            var result = new List<Account>();
            foreach (Customer customer in cCustomer.getAll())
            {
                if (!cString.Trim(customer.CustomerId).StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) continue;
                var entries = audits[customer.CustomerCode].ToList();
                var account = new Account { Customer = customer };
                account.InPeriod = entries.Where(a => a.TimeStamp >= pStart && a.TimeStamp <= pEnd).ToList();
                AccountAudit before = entries.LastOrDefault(a => a.TimeStamp < pStart);
                AccountAudit after = entries.FirstOrDefault(a => a.TimeStamp > pEnd);
                // The balance before the period: what the last entry before it left, else what the
                // first entry in or after it found, else (an account untouched since) today's.
                if (before != null) account.Forward = before.ValueNew ?? 0m;
                else if (account.InPeriod.Count > 0) account.Forward = account.InPeriod[0].ValueOld ?? 0m;
                else if (after != null) account.Forward = after.ValueOld ?? 0m;
                else account.Forward = customer.OnAccountBalance ?? 0m;
                account.End = account.InPeriod.Count > 0 ? account.InPeriod[account.InPeriod.Count - 1].ValueNew ?? 0m : account.Forward;
                result.Add(account);
            }
            result.Sort((a, b) => string.Compare(cString.Trim(a.Customer.CustomerId), cString.Trim(b.Customer.CustomerId), StringComparison.OrdinalIgnoreCase));
            return result;
        }

        static string Name(Customer pCustomer)
        {
            return cString.Trim(pCustomer.CustomerId) + " - " + cString.Trim(pCustomer.FirstName + " " + pCustomer.LastName);
        }

        /// <summary>The AR report's lines: per customer with entries in the period (or, with carry over, a balance), its entries, each with the balance it left.</summary>
        public static List<cArBalanceData> BuildReport(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            var rows = new List<cArBalanceData>();
            foreach (Account account in Accounts(pPersMgr, pStart, pEnd))
            {
                bool carryOver = cTempVariables.ar_ShowCarryOverBalances;
                if (account.InPeriod.Count == 0 && !(carryOver && account.Forward != 0m)) continue;
                string name = Name(account.Customer);
                if (carryOver)
                    rows.Add(new cArBalanceData { CustomerId = account.Customer.CustomerId, CustomerName = name, Date = pStart, DocNum = "Balance Forward", BalanceForward = account.Forward, Balance = account.Forward });
                foreach (AccountAudit audit in account.InPeriod)
                {
                    decimal change = (audit.ValueNew ?? 0m) - (audit.ValueOld ?? 0m);
                    rows.Add(new cArBalanceData
                    {
                        CustomerId = account.Customer.CustomerId, CustomerName = name, Date = audit.TimeStamp, StoreName = audit.StoreName,
                        DocNum = cString.Trim(audit.DocType + " " + audit.DocNameFull),
                        Charges = change > 0m ? change : 0m, Payments = change < 0m ? -change : 0m, Balance = audit.ValueNew ?? 0m,
                    });
                }
            }
            return rows;
        }

        /// <summary>The AR balance list: a row per customer with entries in the period (or, with carry over, any), of the balance signs chosen.</summary>
        public static List<cArBalanceData> BuildBalanceList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            var rows = new List<cArBalanceData>();
            foreach (Account account in Accounts(pPersMgr, pStart, pEnd))
            {
                if (account.InPeriod.Count == 0 && !cTempVariables.ar_ShowCarryOverBalances) continue;
                if (account.End < 0m && !cTempVariables.ar_ShowNegativeBalances) continue;
                if (account.End == 0m && !cTempVariables.ar_ShowZeroBalances) continue;
                if (account.End > 0m && !cTempVariables.ar_ShowPositiveBlances) continue;
                decimal charges = 0m, payments = 0m;
                foreach (AccountAudit audit in account.InPeriod)
                {
                    decimal change = (audit.ValueNew ?? 0m) - (audit.ValueOld ?? 0m);
                    if (change > 0m) charges += change; else payments -= change;
                }
                rows.Add(new cArBalanceData
                {
                    CustomerId = account.Customer.CustomerId, CustomerName = cString.Trim(account.Customer.FirstName + " " + account.Customer.LastName),
                    BalanceForward = account.Forward, Charges = charges, Payments = payments, Balance = account.End,
                });
            }
            return rows;
        }

        /// <summary>The AR report for the period of the filter's choice.</summary>
        public static void RunReport(PersistenceManager pPersMgr, int pChoice)
        {
            DateTime start, end;
            Period(pChoice, out start, out end);
            List<cArBalanceData> rows = BuildReport(pPersMgr, start, end);
            cReportPreview.Show(rows, () => xrArBalance.Report(rows, start, end));
        }

        /// <summary>The AR balance list for the period of the filter's choice.</summary>
        public static void RunBalanceList(PersistenceManager pPersMgr, int pChoice)
        {
            DateTime start, end;
            Period(pChoice, out start, out end);
            List<cArBalanceData> rows = BuildBalanceList(pPersMgr, start, end);
            cReportPreview.Show(rows, () => xrArBalance.BalanceList(rows, start, end));
        }
    }
}
