/*
 * Applies periodic finance charges to customers' on-account balances and keeps related customer
 * fields in line with the AccountAudit history. Single-field getters and setters query the
 * Customer row directly. GetArInfo loads one customer's fields into shared static fields.
 * ProcessArFinanceCharge(long) then reads those fields to decide whether a charge is due, and
 * BuildUpdateString reads the customer name from them. Both batch runners gather eligible
 * customers and call it once per customer, while _queryLock stops that load-and-use sequence from
 * interleaving across threads. Charges are queued through cSqlQueue. VerifyArBalance and
 * VerifyArFirstDate repair balances and first dates from the audit rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Helper_Classes.ArFinance
{
    public class cArFinanceCustomer
    {
        #region Private Custome Globals

        /// <summary>
        /// Per-customer cache written by GetArInfo. It always holds the last customer loaded, so
        /// read it only inside _queryLock after GetArInfo has run for the same code.
        /// </summary>
        private static bool _allowOnAccount = false;
        private static bool _arFinanceAllowed = false;
        private static DateTime? _arFirstDate;
        private static DateTime? _arLastFinanceDate;
        private static string _customerName = "";
        private static decimal _onAccountBalance = 0;

        #endregion
        #region Globals

        /// <summary>
        /// Guards GetArInfo and the charge logic that reads its fields. Monitor locks are
        /// re-entrant, so a batch method holding this lock can call ProcessArFinanceCharge(long),
        /// which takes it again on the same thread.
        /// </summary>
        static object _queryLock = new object();

        #endregion
        #region Properties

        /// <summary>
        /// Like the other single-field getters here, it returns the default (false) when no row
        /// matches or the query throws.
        /// </summary>
        public static bool AllowOnAccount_get(long customerCode)
        {
            bool AllowOnAccount = false;
            try
            {
                string sqlQry = string.Format("SELECT AllowOnAccount FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                                                cCompany.CompanyCode, customerCode);
                var ret = cDynamicEntity.GetEntities(sqlQry, "getAllowOnAccount", true);
                if (ret != null)
                {
                    if (ret.Count > 0)
                    {
                        AllowOnAccount = cConvert.ToBool(cItemArray.getItem(ret[0], 0));
                    }
                }
            }

            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            return AllowOnAccount;
        }

        public static bool ArFinanceAllowed_get(long customerCode)
        {
            bool ArFinanceAllowed = false;
            try
            {
                string sqlQry = string.Format("SELECT ArFinanceAllowed FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                                                cCompany.CompanyCode, customerCode);
                var ret = cDynamicEntity.GetEntities(sqlQry, "getArFinanceAllowed", true);
                if (ret != null)
                {
                    if (ret.Count > 0)
                    {
                        ArFinanceAllowed = cConvert.ToBool(cItemArray.getItem(ret[0], 0));
                    }
                }
            }

            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            return ArFinanceAllowed;
        }

        public static void ArFinanceAllowed_set(long customerCode, bool value)
        {
            try
            {
                // A bool formats as True or False, and SQL Server converts those strings to bit 1
                // or 0.
                string sqlQry = string.Format("UPDATE Customer SET ArFinanceAllowed = '{0}' ", value);
                sqlQry += string.Format("WHERE CompanyCode = {0} AND CustomerCode = {1}",
                                            cCompany.CompanyCode, customerCode);
                var ret = cDynamicEntity.GetEntities(sqlQry, "setArFinanceAllowed", true);
            }

            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Returns null when no row matches, when the column is null, or when the query fails.
        /// </summary>
        public static DateTime? ArFirstDate_get(long customerCode)
        {
            DateTime? ArFirstDate = null;
            try
            {
                string sqlQry = string.Format("SELECT ArFirstDate FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                                                cCompany.CompanyCode, customerCode);
                var ret = cDynamicEntity.GetEntities(sqlQry, "getArFirstDate", true);
                if (ret != null)
                {
                    if (ret.Count > 0)
                    {
                        ArFirstDate = cConvert.ToDateTimeVar(cItemArray.getItem(ret[0], 0));
                    }
                }
            }

            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            return ArFirstDate;
        }

        public static void ArFirstDate_set(long customerCode, DateTime value)
        {
            try
            {
                // Writes the date as a quoted literal in a fixed year-month-day format with
                // milliseconds, so the machine's culture does not change it.
                string sqlQry = "UPDATE Customer SET ArFirstDate = '" + value.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' ";
                sqlQry += string.Format("WHERE CompanyCode = {0} AND CustomerCode = {1}",
                                            cCompany.CompanyCode, customerCode);
                var ret = cDynamicEntity.GetEntities(sqlQry, "setArFirstDate", true);
            }

            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        public static DateTime? ArLastFinanceDate_get(long customerCode)
        {
            DateTime? ArLastFinanceDate = null;
            try
            {
                string sqlQry = string.Format("SELECT ArLastFinanceDate FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                                                cCompany.CompanyCode, customerCode);
                var ret = cDynamicEntity.GetEntities(sqlQry, "getArLastFinanceDate", true);
                if (ret != null)
                {
                    if (ret.Count > 0)
                    {
                        ArLastFinanceDate = cConvert.ToDateTimeVar(cItemArray.getItem(ret[0], 0));
                    }
                }
            }

            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            return ArLastFinanceDate;
        }

        public static void ArLastFinanceDate_set(long customerCode, DateTime value)
        {
            try
            {
                string sqlQry = "UPDATE Customer SET ArLastFinanceDate = '" + value.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' ";
                sqlQry += string.Format("WHERE CompanyCode = {0} AND CustomerCode = {1}",
                                            cCompany.CompanyCode, customerCode);
                var ret = cDynamicEntity.GetEntities(sqlQry, "setArFirstDate", true);
            }

            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Builds one SQL batch that inserts an AccountAudit row for the charge and sets the
        /// customer's new balance and last finance date, guarded so a row with the same TimeStamp
        /// is not written twice. It takes the name from _customerName, so it needs a prior
        /// GetArInfo for this customer.
        /// </summary>
        private static string BuildUpdateString(long customerCode, decimal amount, decimal valueOld, decimal valueNew)
        {
            // TimeStamp is captured once and used both in the inserted row and in the duplicate
            // check below. If the same batch text runs again, it finds its own row and skips.
            string TimeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") ?? "";

            // sqlString1 lists the columns and sqlString2 the matching values. Each column added
            // to one must be matched by a value in the same position in the other.
            string sqlString1 = @"Id";
            sqlString1 += @", CompanyCode";
            sqlString1 += @", CustomerCode";
            sqlString1 += @", CustomerFullName";
            sqlString1 += @", ValueOld";
            sqlString1 += @", ValueChange";
            sqlString1 += @", ValueNew";

            // @nextId is a SQL variable that procNextIdGet fills later in the batch. Decimals use
            // invariant formatting, and apostrophes in the name are doubled for the literal, so
            // O'Neil becomes O''Neil.
            string sqlString2 = string.Format(CultureInfo.InvariantCulture, @"@nextId, {0}, {1}, '{2}', {3}, {4}, {5}",
                                    cCompany.CompanyCode, customerCode, _customerName.Replace("'", "''"), valueOld, amount, valueNew);

            sqlString1 += @", ModifyDate";
            sqlString1 += @", TimeStamp";
            sqlString1 += @", InvGroupId";
            sqlString1 += @", StoreName";

            // ModifyDate takes the server clock through GetDate, while TimeStamp carries the
            // client clock.
            sqlString2 += string.Format(", GetDate(), '{0}', {1}, '{2}'",
                                    TimeStamp, cCompany.currentInvGroupId, (cInvGroup.getStoreName(cCompany.currentInvGroupId) ?? "").Replace("'", "''"));


            sqlString1 += @", LocationId";
            sqlString1 += @", WkstName";
            sqlString1 += @", DocType";
            sqlString1 += @", DocNameFull";
            sqlString1 += @", EmployeeId";
            sqlString1 += @", Username";

            sqlString2 += string.Format(@", '{0}', '{1}', 'Finance Charge', 'Finance Charge', {2}, 'cEmployee.Username'",
                                            cWkst.LocationId, cWkst.StoreNum, cEmployee.EmployeeId);

            sqlString1 += @", ProgramName";
            sqlString1 += @", CreationPointId";
            sqlString1 += @", UniqueKey";
            sqlString1 += @", AccountType";

            sqlString2 += @", '" + cProgram.ProgramName + "', 'Finance Charge', '" + cCompany.GetUniqueKey() + "', 'AR Charge'";

            // The batch counts audit rows with the same company, customer and TimeStamp. Only when
            // there are none does it take the next id, insert the audit row and update the
            // customer, all inside one BEGIN…END.
            string sqlQuery = @"DECLARE @count int = 0 SELECT @count = COUNT(*) FROM AccountAudit ";
            sqlQuery += string.Format(@"WHERE CompanyCode = {0} ", cCompany.CompanyCode);
            sqlQuery += string.Format(@"AND CustomerCode = {0} ", customerCode);
            sqlQuery += @"AND TimeStamp = '" + TimeStamp + "' ";
            sqlQuery += @"IF @count <= 0 BEGIN ";
            sqlQuery += @"DECLARE @nextId bigint EXEC procNextIdGet @pName = 'ACCOUNTAUDIT', @pOutput = @nextId OUTPUT ";
            sqlQuery += @"INSERT INTO AccountAudit (" + sqlString1 + ") VALUES(" + sqlString2 + ") ";
            // Sets the balance to the value computed in C#, not an increment done in SQL, so it
            // replaces whatever balance the row holds when the batch runs.
            sqlQuery += string.Format(CultureInfo.InvariantCulture, @"UPDATE Customer SET OnAccountBalance = {0}, ModifyDate = GetDate(), ", valueNew);
            // Reads DateTime.Now again, so this value can differ from TimeStamp by a few
            // milliseconds.
            sqlQuery += string.Format(@"ArLastFinanceDate = '{0}' ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            sqlQuery += string.Format(@"WHERE CompanyCode = {0} AND CustomerCode = {1} ", cCompany.CompanyCode, customerCode);
            sqlQuery += @"END";


            return sqlQuery;
        }

        /// <summary>
        /// Loads all seven columns in one query. If no row comes back, the static fields keep the
        /// previous customer's values.
        /// </summary>
        public static void GetArInfo(long customerCode)
        {
            try
            {
                lock (_queryLock)
                {
                    string sqlQry = @"SELECT AllowOnAccount, ArFirstDate, ArLastFinanceDate, OnAccountBalance, ArFinanceAllowed, ";
                    sqlQry += @"FirstName, LastName ";
                    sqlQry += string.Format(@"FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                                                cCompany.CompanyCode, customerCode);
                    var retVal = cDynamicEntity.GetEntities(sqlQry, "getArInfo", true);
                    if (retVal != null)
                    {
                        if (retVal.Count > 0)
                        {
                            _allowOnAccount = cConvert.ToBool(cItemArray.getItem(retVal[0], 0));
                            _arFirstDate = cConvert.ToDateTimeVar(cItemArray.getItem(retVal[0], 1));
                            _arLastFinanceDate = cConvert.ToDateTimeVar(cItemArray.getItem(retVal[0], 2));
                            _onAccountBalance = cConvert.ToDecimal(cItemArray.getItem(retVal[0], 3));
                            _arFinanceAllowed = cConvert.ToBool(cItemArray.getItem(retVal[0], 4));
                            string firstName = cConvert.ToString(cItemArray.getItem(retVal[0], 5));
                            string lastName = cConvert.ToString(cItemArray.getItem(retVal[0], 6));
                            // Stored as "Last, First"; for example, first "Ann" and last "Lee"
                            // give "Lee, Ann".
                            _customerName = lastName + ", " + firstName;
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
        /// Queries the table directly and does not use the cached _onAccountBalance.
        /// </summary>
        public static decimal OnAccountBalance_get(long customerCode)
        {
            decimal value = 0;
            try
            {
                string sqlQry = string.Format("SELECT OnAccountBalance FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                                                cCompany.CompanyCode, customerCode);
                var ret = cDynamicEntity.GetEntities(sqlQry, "getOnAccountBalance", true);
                if (ret != null)
                {
                    if (ret.Count > 0)
                    {
                        value = cConvert.ToDecimal(cItemArray.getItem(ret[0], 0));
                    }
                }
            }

            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            return value;
        }

        public static decimal OnAccountLimit_get(long customerCode)
        {
            decimal value = 0;
            try
            {
                string sqlQry = string.Format("SELECT OnAccountLimit FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                                                cCompany.CompanyCode, customerCode);
                var ret = cDynamicEntity.GetEntities(sqlQry, "getOnAccountLimit", true);
                if (ret != null)
                {
                    if (ret.Count > 0)
                    {
                        value = cConvert.ToDecimal(cItemArray.getItem(ret[0], 0));
                    }
                }
            }

            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            return value;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Refreshes the settings cache with GetAll, then passes retrieveFresh false so every
        /// customer in the run uses the same period, grace days and rate.
        /// </summary>
        public static void ProcessArFinanceCharge()
        {
            cArFinance.GetAll();
            try
            {
                lock (_queryLock)
                {
                    List<long> CustomerCodeList = new List<long>();

                    // Collect CustomerCode of available CustomersToProcess
                    string sqlQry = string.Format("SELECT CustomerCode FROM Customer ");
                    sqlQry += string.Format("WHERE CompanyCode = {0} ", cCompany.CompanyCode);
                    // Only customers with both flags set are fetched, and the per-customer call
                    // checks the flags again through GetArInfo.
                    sqlQry += string.Format("AND AllowOnAccount = 1 AND ArFinanceAllowed = 1");
                    var ret = cDynamicEntity.GetEntities(sqlQry, "getArFinanceCustomers", true);
                    if (ret != null)
                    {
                        if (ret.Count > 0)
                        {
                            foreach (DynamicEntity de in ret)
                            {
                                long CustomerCode = cConvert.ToInt64(cItemArray.getItem(de, 0));
                                // The Contains check drops repeated codes, so no customer is
                                // charged twice in one run.
                                if (!CustomerCodeList.Contains(CustomerCode))
                                    CustomerCodeList.Add(CustomerCode);
                            }
                        }
                    }

                    // Now try each customer
                    if (CustomerCodeList.Count > 0)
                    {
                        foreach (long customerCode in CustomerCodeList)
                        {
                            ProcessArFinanceCharge(customerCode, false);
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
        /// Returns 1 when a charge is queued and 0 otherwise. A charge needs both flags, a period
        /// other than None, a first date, today past that date plus the grace days, and the last
        /// charge before the period cutoff.
        /// </summary>
        public static int ProcessArFinanceCharge(long customerCode, bool retrieveFresh = false)
        {
            int updateCount = 0;

            lock (_queryLock)
            {
            // Fills the static fields read below. The lock is held so another thread cannot
            // replace them mid-decision.
            GetArInfo(customerCode);

            if (_allowOnAccount && _arFinanceAllowed)
            {
                string periodString = cArFinance.FinancePeriod_get(retrieveFresh);
                eArFinancePeriod ePeriod = eArFinancePeriod.None;
                Enum.TryParse(periodString, out ePeriod);
                
                if (ePeriod != eArFinancePeriod.None)
                {
                    if (_arFirstDate != null)
                    {
                        int iGracePeriod = cArFinance.GracePeriod_get(retrieveFresh);
                        DateTime today = DateTime.Today;
                        // Grace is counted in days from the first date. For example, with a first
                        // date 10 days ago and a grace of 30, the graced date is 20 days ahead, so
                        // there is no charge.
                        DateTime gracedFirstDate = _arFirstDate.Value.AddDays(iGracePeriod);
                        if (today > gracedFirstDate)
                        {
                            // Fixed fallback last-charge date, used when the customer has never
                            // been charged.
                            DateTime lastDate = new DateTime(2009, 1, 1);
                            if (_arLastFinanceDate != null)
                                lastDate = _arLastFinanceDate.Value;
                            DateTime tempDate = new DateTime(2009, 1, 1);
                            // tempDate is the cutoff, and a charge is due only if the last charge
                            // came before it. Rolling periods subtract months from today.
                            // FirstOfMonth and FirstOfYear use the start of the current month or
                            // year, giving at most one charge per calendar month or year.
                            switch (ePeriod)
                            {
                                case eArFinancePeriod.Daily:
                                    // Daily sets the cutoff to today's midnight. A charge recorded
                                    // yesterday qualifies; one recorded earlier today does not.
                                    tempDate = DateTime.Today;
                                    break;
                                case eArFinancePeriod.EveryMonth:
                                    tempDate = DateTime.Today.AddMonths(-1);
                                    break;
                                case eArFinancePeriod.FirstOfMonth:
                                    tempDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                                    break;
                                case eArFinancePeriod.Every3Months:
                                    tempDate = DateTime.Today.AddMonths(-3);
                                    break;
                                case eArFinancePeriod.Every6Months:
                                    tempDate = DateTime.Today.AddMonths(-6);
                                    break;
                                case eArFinancePeriod.FirstOfYear:
                                    tempDate = new DateTime(DateTime.Today.Year, 1, 1);
                                    break;
                                case eArFinancePeriod.EveryYear:
                                    tempDate = DateTime.Today.AddMonths(-12);
                                    break;
                                case eArFinancePeriod.None:
                                default:
                                    break;
                            }

                            // For example, with EveryMonth and a last charge 40 days ago, the
                            // cutoff is about 30 days back, so a charge is made. A last charge 20
                            // days ago gives no charge.
                            if (lastDate < tempDate)
                            {
                                decimal rate = cArFinance.FinanceRate_get(retrieveFresh);
                                decimal balance = _onAccountBalance;
                                // Applies a single rate to the current balance, once per call,
                                // however many periods have passed. For example, balance 250 at
                                // rate 0.0175 gives 4.375 before being cut to two decimals.
                                decimal change = balance * rate;
                                // A zero or negative balance or rate produces no charge and no
                                // audit row.
                                if (change > 0)
                                {
                                    change = cDecimal.Truncate(change, 2);
                                    decimal valueOld = _onAccountBalance;
                                    decimal valueNew = valueOld + change;

                                    string sqlQry = BuildUpdateString(customerCode, change, valueOld, valueNew);

                                    // Queued under "AccountAudit" and not run here, so the balance
                                    // and last finance date change only when the queue runs.
                                    BackOfficeV1_4.Common.cSqlQueue.AddToQueue(@"AccountAudit", new List<string> { sqlQry });

                                    updateCount++;
                                }
                            }
                        }

                    }

                }
            }
            }
            return updateCount;
        }

        /// <summary>
        /// Same selection and per-customer loop as ProcessArFinanceCharge(), but it sums the
        /// charges made and records a summary under actionId in Form1.autoActionAuditList.
        /// </summary>
        public static void ProcessArFinaceCharge_auto(long actionId)
        {
            string actionStr = "Process AR Finance Charges";
            int updateCount = 0;

            cArFinance.GetAll();

            try
            {
                lock (_queryLock)
                {
                    List<long> CustomerCodeList = new List<long>();

                    // Collect CustomerCode of available CustomersToProcess
                    string sqlQry = string.Format("SELECT CustomerCode FROM Customer ");
                    sqlQry += string.Format("WHERE CompanyCode = {0} ", cCompany.CompanyCode);
                    sqlQry += string.Format("AND AllowOnAccount = 1 AND ArFinanceAllowed = 1");
                    var ret = cDynamicEntity.GetEntities(sqlQry, "getArFinanceCustomers", true);
                    if (ret != null)
                    {
                        if (ret.Count > 0)
                        {
                            foreach (DynamicEntity de in ret)
                            {
                                long CustomerCode = cConvert.ToInt64(cItemArray.getItem(de, 0));
                                if (!CustomerCodeList.Contains(CustomerCode))
                                    CustomerCodeList.Add(CustomerCode);
                            }
                        }
                    }

                    // Now try each customer
                    if (CustomerCodeList.Count > 0)
                    {
                        foreach (long customerCode in CustomerCodeList)
                        {
                            int currentAdded = ProcessArFinanceCharge(customerCode, false);
                            updateCount += currentAdded;
                        }
                    }

                }
            }

            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            // Runs after the try/catch, so the entry is added with status "Success" and the count
            // so far even when an exception was logged.
            actionStr = string.Format("Process AR Finance Charges Update Count: {0}", updateCount);
            DateTime date1 = DateTime.Now;
            cAutoActionAudit_t aaA = new cAutoActionAudit_t(actionId, actionStr, "Success", date1);
            Form1.autoActionAuditList.Add(aaA);

        }

        /// <summary>
        /// Sets each customer's OnAccountBalance to ValueNew from that customer's newest audit row,
        /// across all companies, queuing only the rows that differ.
        /// </summary>
        public static void VerifyArBalance()
        {

            try
            {
                List<string> sqlQryList = new List<string>();

                // ROW_NUMBER numbers each company-and-customer group newest TimeStamp first, so rn
                // = 1 marks the latest audit.
                string sqlQry = @"WITH audits AS (SELECT aa.*, ROW_NUMBER() OVER (PARTITION BY aa.CompanyCode, aa.CustomerCode ORDER BY aa.TimeStamp DESC) AS rn";
                sqlQry += @" FROM AccountAudit as aa)";
                sqlQry += @" SELECT cu.CustomerCode, ValueNew, OnAccountBalance, cu.CompanyCode FROM Customer cu";
                sqlQry += @" LEFT OUTER JOIN audits";
                // Customers without audit rows get a NULL rn and are removed by rn = 1, so their
                // balances are left as they are.
                sqlQry += @" ON audits.CompanyCode = cu.CompanyCode AND audits.CustomerCode = cu.CustomerCode WHERE rn = 1";
                var retVal = cDynamicEntity.GetEntities(sqlQry, "verifyArBalance", true);
                if (retVal != null)
                {
                    if (retVal.Count > 0)
                    {
                        foreach (DynamicEntity de in retVal)
                        {
                            long customerCode = cConvert.ToInt64(cItemArray.getItem(de, 0));
                            decimal audValueNew = cConvert.ToDecimal(cItemArray.getItem(de, 1));
                            decimal custAcctBal = cConvert.ToDecimal(cItemArray.getItem(de, 2));
                            long companyCode = cConvert.ToInt64(cItemArray.getItem(de, 3));
                            if (audValueNew != custAcctBal)
                            {
                                // Placeholder {2} takes companyCode and {1} takes customerCode,
                                // following the argument order.
                                string updQry = string.Format(CultureInfo.InvariantCulture, @"UPDATE Customer SET OnAccountBalance = {0}, ModifyDate = GetDate() WHERE CompanyCode = {2} AND CustomerCode = {1}", 
                                                                audValueNew, customerCode, companyCode);
                                sqlQryList.Add(updQry);
                            }
                        }
                    }
                }

                if (sqlQryList.Count > 0) 
                {
                    // All corrections go into the queue in one call under "Customer".
                    BackOfficeV1_4.Common.cSqlQueue.AddToQueue(@"Customer", sqlQryList);
                }
            }

            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

        }

        /// <summary>
        /// Covers every on-account customer of the current company, whether or not ArFinanceAllowed
        /// is set.
        /// </summary>
        public static void VerifyArFirstDate()
        {
            cArFinance.GetAll();
            try
            {
                // Collect CustomerCode of available CustomersToProcess
                string sqlQry = string.Format("SELECT CustomerCode FROM Customer ");
                sqlQry += string.Format("WHERE CompanyCode = {0} ", cCompany.CompanyCode);
                sqlQry += string.Format("AND AllowOnAccount = 1");
                var ret = cDynamicEntity.GetEntities(sqlQry, "getArFinanceCustomers", true);
                if (ret != null)
                {
                    if (ret.Count > 0)
                    {
                        foreach (DynamicEntity de in ret)
                        {
                            long customerCode = cConvert.ToInt64(cItemArray.getItem(de, 0));
                            VerifyArFirstDate(customerCode);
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
        /// Moves ArFirstDate back to the earliest audit TimeStamp when that is earlier or when no
        /// first date exists. With no audit rows nothing is written; with audit rows the update
        /// runs even if the date is unchanged.
        /// </summary>
        public static void VerifyArFirstDate(long customerCode)
        {
            DateTime? firstDate = ArFirstDate_get(customerCode);
            try
            {
                bool found = false;
                // This MIN covers audit rows with this customer code from any company.
                string sqlQry = string.Format("SELECT MIN(TimeStamp) FROM AccountAudit WHERE CustomerCode = {0}", customerCode);
                var ret = cDynamicEntity.GetEntities(sqlQry, "minAccountAuditDate", true);
                if (ret != null)
                {
                    if (ret.Count > 0)
                    {
                        DateTime? minDate = cConvert.ToDateTimeVar(cItemArray.getItem(ret[0], 0));
                        if (minDate != null)
                        {
                            found = true;
                            if (firstDate == null)
                                firstDate = minDate;
                            else
                            {
                                if (minDate < firstDate)
                                    firstDate = minDate;
                            }
                        }
                    }
                }

                if (found)
                {
                    // firstDate is non-null here, because found means minDate was either assigned
                    // to it or compared against an existing value.
                    string upQry = string.Format("UPDATE Customer SET ArFirstDate = '{0}'", firstDate.Value.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                    upQry += string.Format(" WHERE CompanyCode = {0} AND CustomerCode = {1}", cCompany.CompanyCode, customerCode);
                    var up = cDynamicEntity.GetEntities(upQry, "minAccountAuditDateUpdate", true);
                }

            }

            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        #endregion
    }
}
