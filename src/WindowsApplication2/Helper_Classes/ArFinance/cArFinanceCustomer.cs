/*
 * Computes and posts accounts-receivable finance charges for customers, and keeps related Customer
 * columns in line with the AccountAudit table. The single-column getters and setters build SQL by
 * string formatting and run it through cDynamicEntity.GetEntities against the current company.
 * GetArInfo instead loads one customer's AR columns into static fields. ProcessArFinanceCharge
 * walks each eligible customer: it refreshes ArFirstDate from the audit history, reloads the
 * static fields, and derives a period boundary and a cutoff date from the configured period and
 * grace settings. When no charge has been posted since that boundary, it sums the unpaid charges
 * and queues an audit insert plus a balance update. VerifyArBalance and VerifyArFirstDate are
 * separate repair passes over the same tables.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Helper_Classes.ArFinance
{
    /// <summary>
    /// Static-only helper. Its fields hold the customer last loaded by GetArInfo, so the charge
    /// methods and BuildUpdateString depend on GetArInfo having just run for the same customer.
    /// Interleaved calls for different customers overwrite each other's cached data.
    /// </summary>
    public class cArFinanceCustomer
    {
        //-------------------------------------------------------
        // Fields
        //-------------------------------------------------------
        static private bool _allowOnAccount = false;
        /// <summary>
        /// These statics, together with _allowOnAccount above, are filled in one pass by GetArInfo
        /// and read by ProcessArFinanceCharge, the _sub methods and BuildUpdateString. They keep
        /// their earlier values when a later GetArInfo finds no row.
        /// </summary>
        static private bool _arFinanceAllowed = false;
        static private DateTime? _arFirstDate = null;
        static private DateTime? _arLastFinanceDate = null;
        /// <summary>
        /// Built in GetArInfo from two selected name columns joined with a comma and a space;
        /// BuildUpdateString writes it into CustomerFullName with single quotes doubled.
        /// </summary>
        static private string _customerName = "";
        /// <summary>
        /// Balance as read by GetArInfo. A posted charge records it as ValueOld and adds the charge
        /// to it to get ValueNew.
        /// </summary>
        static private decimal _onAccountBalance = 0;
        /// <summary>
        /// Display name of the customer's last or creating inventory group. An empty string makes
        /// the charge methods fall back to cCompany.GetStoreName for the current group.
        /// </summary>
        static private string _storeName = "";

        //-------------------------------------------------------
        // Get and Set Methods
        //-------------------------------------------------------
        static public bool AllowOnAccount_get(long customerCode)
        {
            // Reads the AllowOnAccount column for one customer in the current company. Returns
            // false when no row matches, when GetEntities returns null, or when an exception is
            // logged.
            bool _out = false;

            try
            {
                string queryString = string.Format(
                    "SELECT AllowOnAccount FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                    cCompany.CompanyCode,
                    customerCode);
                // Only the first column of the first returned row is read.
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "getArFirstDate",
                    queryString);
                if (dynEnts != null)
                {
                    if (dynEnts.Count > 0)
                    {
                        _out = cConvert.ToBool(cItemArray.getItem(dynEnts[0], 0));
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the method name and swallowed, so callers cannot tell
                // a failed query from a flag that is really false.
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.AllowOnAccount_get");
            }

            return _out;
        }

        static public bool ArFinanceAllowed_get(long customerCode)
        {
            // Same pattern as AllowOnAccount_get, reading ArFinanceAllowed; any failure yields
            // false.
            bool _out = false;

            try
            {
                string queryString = string.Format(
                    "SELECT ArFinanceAllowed FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                    cCompany.CompanyCode,
                    customerCode);
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "getArFinanceAllowed",
                    queryString);
                if (dynEnts != null)
                {
                    if (dynEnts.Count > 0)
                    {
                        _out = cConvert.ToBool(cItemArray.getItem(dynEnts[0], 0));
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.ArFinanceAllowed_get");
            }

            return _out;
        }

        static public void ArFinanceAllowed_set(long customerCode, bool value)
        {
            // Writes the flag at once through GetEntities, using the text built by
            // ArFinanceAllowed_setQuery. The returned list is not inspected, and errors are only
            // logged.
            try
            {
                string queryString = ArFinanceAllowed_setQuery(customerCode, value);

                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "setArFinanceAllowed",
                    queryString);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.ArFinanceAllowed_set");
            }
        }
        
        /// <summary>
        /// Runs a caller-built batch, for example several ArFinanceAllowed_setQuery strings
        /// concatenated. It has no try/catch, so unlike the other setters a failure propagates to
        /// the caller.
        /// </summary>
        static public void ArFinanceAllowed_setBatch(string queryString)
        {
            EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                xMainForm.mPersMgr,
                "setArFinanceAllowed",
                queryString);
        }

        static public string ArFinanceAllowed_setQuery(long customerCode, bool value)
        {
            // Builds the UPDATE text without running it. The bool goes through its ToString, so
            // the column receives 'True' or 'False', which SQL Server converts to 1 or 0 for a bit
            // column. The trailing space lets several such statements be concatenated into one
            // batch.
            return string.Format(
                "UPDATE Customer SET ArFinanceAllowed = '{0}' ",
                value
                ) +
                string.Format(
                "WHERE CompanyCode = {0} AND CustomerCode = {1} ",
                cCompany.CompanyCode,
                customerCode);
        }

        static public DateTime? ArFirstDate_get(long customerCode)
        {
            // Returns null when no row matches, when the stored value converts to null, or when
            // the query fails.
            DateTime? _out = null;

            try
            {
                string queryString = string.Format(
                    "SELECT ArFirstDate FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                    cCompany.CompanyCode,
                    customerCode);
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "getArFirstDate",
                    queryString);
                if (dynEnts != null)
                {
                    if (dynEnts.Count > 0)
                    {
                        _out = cConvert.ToDateTimeVar(cItemArray.getItem(dynEnts[0], 0));
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.ArFirstDate_get");
            }

            return _out;
        }

        static public void ArFirstDate_set(long customerCode, DateTime value)
        {
            try
            {
                // The date is written as yyyy-MM-dd HH:mm:ss.fff text with millisecond precision,
                // the same layout used for every date literal in this class.
                string queryString = "UPDATE Customer SET ArFirstDate = '" + value.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' " +
                    string.Format(
                    "WHERE CompanyCode = {0} AND CustomerCode = {1}",
                    cCompany.CompanyCode,
                    customerCode);
                // Same write pattern as ArFinanceAllowed_set: the returned list is ignored and
                // failures are only logged.
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "setArFirstDate",
                    queryString);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.ArFirstDate_set");
            }
        }

        static public DateTime? ArLastFinanceDate_get(long customerCode)
        {
            // Same as ArFirstDate_get but for ArLastFinanceDate. BuildUpdateString moves that
            // column to the current time whenever it posts a charge.
            DateTime? _out = null;

            try
            {
                string queryString = string.Format(
                    "SELECT ArLastFinanceDate FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                    cCompany.CompanyCode,
                    customerCode);
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "getArFirstDate",
                    queryString);
                if (dynEnts != null)
                {
                    if (dynEnts.Count > 0)
                    {
                        _out = cConvert.ToDateTimeVar(cItemArray.getItem(dynEnts[0], 0));
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.ArLastFinanceDate_get");
            }

            return _out;
        }

        static public void ArLastFinanceDate_set(long customerCode, DateTime value)
        {
            try
            {
                // Stores the caller-given time, whereas BuildUpdateString stamps DateTime.Now.
                string queryString = "UPDATE Customer SET ArLastFinanceDate = '" + value.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' " +
                    string.Format(
                    "WHERE CompanyCode = {0} AND CustomerCode = {1}",
                    cCompany.CompanyCode,
                    customerCode);
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "setArFirstDate",
                    queryString);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.ArLastFinanceDate_set");
            }
        }

        /// <summary>
        /// Builds, but does not run, one SQL batch that inserts a Finance Charge row into
        /// AccountAudit and sets the customer's OnAccountBalance to valueNew. amount is stored as
        /// ValueChange, while valueOld and valueNew are taken as given, so the caller keeps
        /// valueNew equal to valueOld plus amount. It reads _customerName, so GetArInfo must have
        /// loaded the same customer.
        /// </summary>
        static private string BuildUpdateString(long customerCode, decimal amount, decimal valueOld, decimal valueNew, string storeName)
        {
            // The timestamp text is captured once, so the duplicate check and the inserted
            // TimeStamp column compare identical strings.
            string timeStampString = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") ?? "";
            
            // insertString and valueString grow in step: each block appends column names and their
            // values in the same order, so a new column must be added to both at matching
            // positions. InvariantCulture keeps the decimal separator as '.' on any machine
            // culture, and text values have single quotes doubled before they are embedded.
            string insertString = "Id, CompanyCode, CustomerCode, CustomerFullName, ValueOld, ValueChange, ValueNew";
            //
            string valueString = string.Format(CultureInfo.InvariantCulture,
                "@nextId, {0}, {1}, '{2}', {3}, {4}, {5}",
                cCompany.CompanyCode,
                customerCode,
                _customerName.Replace("'", "''"),
                valueOld,
                amount,
                valueNew);
            //
            insertString += ", ModifyDate, TimeStamp, InvGroupId, StoreName";
            //
            valueString += string.Format(
                ", GetDate(), '{0}', {1}, '{2}'",
                timeStampString,
                cCompany.InvGroupId,
                storeName.Replace("'", "''"));
            //
            insertString += ", LocationId, WkstName, DocType, DocNameFull, EmployeeId, Username";
            //
            valueString += string.Format(
                ", '{0}', '{1}', 'Finance Charge', 'Finance Charge', {2}, '{3}'",
                cCompany.LocationId,
                cCompany.CurrentWkstName(xMainForm.mPersMgr).Replace("'", "''"),
                cEmployee.EmployeeId,
                cEmployee.Username.Replace("'", "''"));
            //
            insertString += ", ProgramName, CreationPointId, UniqueKey, AccountType";
            //
            valueString +=
                 ", '" + cCompany.ProgramName.Replace("'", "''") + "', 'Finance Charge', '" +
                cCompany.GetUniqueKey() + "', 'AR Charge'";

            // The insert runs only when no audit row for this company and customer already has the
            // same TimeStamp text, so a repeat within the same millisecond adds nothing. Inside
            // that block, procNextIdGet supplies @nextId for the Id column. The Customer row then
            // gets the new balance and an ArLastFinanceDate from a second DateTime.Now call, which
            // can differ from TimeStamp by a few milliseconds. 'Success' is selected only when
            // that block runs.
            string creditUpdateString =
                // check for an audit entry at the exact same time (not likely, but just to be safe)
                "DECLARE @count int = 0 SELECT @count = COUNT(*) FROM AccountAudit " +
                string.Format("WHERE CompanyCode = {0} ", cCompany.CompanyCode) +
                string.Format("AND CustomerCode = {0} ", customerCode) +
                "AND TimeStamp = '" + timeStampString + "' " +
                "IF @count <= 0 BEGIN " +
                // create the transaction
                "DECLARE @nextId bigint " +
                "EXEC procNextIdGet @pName = 'ACCOUNTAUDIT', @pOutput = @nextId OUTPUT " +
                "INSERT INTO AccountAudit (" + insertString + ") VALUES(" + valueString + ") " +
                // update the credit balance
                string.Format(CultureInfo.InvariantCulture, "UPDATE Customer SET OnAccountBalance = {0}, ModifyDate = GetDate(), ", valueNew) +
                string.Format("ArLastFinanceDate = '{0}' ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")) +
                string.Format("WHERE CompanyCode = {0} ", cCompany.CompanyCode) +
                string.Format("AND CustomerCode = {0} ", customerCode) +
                // return "Success" on success - no batching here, so a specific return is required.
                "SELECT 'Success' END";

            return creditUpdateString;
        }

        static public bool GetArInfo(long customerCode)
        {
            // Loads the customer's AR columns and store name into the static fields in one query.
            // Returns true only when a row was found and every column converted. On false, the
            // fields keep earlier values, or are partly updated if a conversion threw midway.
            bool _out = false;

            try
            {
                // StoreName is the DisplayName of InvGroupIdLast when set, otherwise of
                // InvGroupIdCreate, otherwise an empty string. Columns are read back by position 0
                // through 7, so the SELECT order must stay in step with the reads below.
                string queryString =
                    "SELECT AllowOnAccount, ArFirstDate, ArLastFinanceDate, OnAccountBalance, ArFinanceAllowed, FirstName, LastName, " +
                    "(CASE WHEN InvGroupIdLast IS NOT NULL THEN (SELECT DisplayName FROM InvGroup WHERE InvGroupId = InvGroupIdLast) " +
                    "WHEN InvGroupIdCreate IS NOT NULL THEN (SELECT DisplayName FROM InvGroup WHERE InvGroupId = InvGroupIdCreate) " +
                    "ELSE '' END) AS StoreName " +
                    string.Format(
                    "FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                    cCompany.CompanyCode,
                    customerCode);
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "getArFirstDate",
                    queryString);
                if (dynEnts != null)
                {
                    if (dynEnts.Count > 0)
                    {
                        _allowOnAccount = cConvert.ToBool(cItemArray.getItem(dynEnts[0], 0));
                        _arFirstDate = cConvert.ToDateTimeVar(cItemArray.getItem(dynEnts[0], 1));
                        _arLastFinanceDate = cConvert.ToDateTimeVar(cItemArray.getItem(dynEnts[0], 2));
                        _onAccountBalance = cConvert.ToDecimal(cItemArray.getItem(dynEnts[0], 3));
                        _arFinanceAllowed = cConvert.ToBool(cItemArray.getItem(dynEnts[0], 4));
                        string lastName = cConvert.ToString(cItemArray.getItem(dynEnts[0], 5));
                        string firstName = cConvert.ToString(cItemArray.getItem(dynEnts[0], 6));
                        _customerName = firstName + ", " + lastName;
                        _storeName = cConvert.ToString(cItemArray.getItem(dynEnts[0], 7));
                        // Set last, so an exception while converting any column leaves the result
                        // false.
                        _out = true;
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.GetArInfo");
            }

            return _out;
        }

        static public decimal OnAccountBalance_get(long customerCode)
        {
            // Returns 0 when no row matches or the query fails, which looks the same as a real
            // zero balance.
            decimal _out = 0;

            try
            {
                string queryString = string.Format(
                    "SELECT OnAccountBalance FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                    cCompany.CompanyCode,
                    customerCode);
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "getArFirstDate",
                    queryString);
                if (dynEnts != null)
                {
                    if (dynEnts.Count > 0)
                    {
                        _out = cConvert.ToDecimal(cItemArray.getItem(dynEnts[0], 0));
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.OnAccountBalance_get");
            }

            return _out;
        }

        static public decimal OnAccountLimit_get(long customerCode)
        {
            // OnAccountLimit is not cached by GetArInfo; this getter is its only read here. It
            // returns 0 when no row matches or the query fails.
            decimal _out = 0;

            try
            {
                string queryString = string.Format(
                    "SELECT OnAccountLimit FROM Customer WHERE CompanyCode = {0} AND CustomerCode = {1}",
                    cCompany.CompanyCode,
                    customerCode);
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "getArFirstDate",
                    queryString);
                if (dynEnts != null)
                {
                    if (dynEnts.Count > 0)
                    {
                        _out = cConvert.ToDecimal(cItemArray.getItem(dynEnts[0], 0));
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.OnAccountLimit_get");
            }

            return _out;
        }

        //-------------------------------------------------------
        // Methods
        //-------------------------------------------------------
        static public void ProcessArFinanceCharge()
        {
            // cArFinance.GetAll runs once before the loop, and each customer is then processed
            // with retrieveFresh left at false.
            cArFinance.GetAll();
            try
            {
                List<long> customerCodes = new List<long>();
                // Selects only customers of the current company with both AllowOnAccount and
                // ArFinanceAllowed set. The per-customer overload checks both flags again after
                // reloading them.
                string queryString =
                    string.Format(
                    "SELECT CustomerCode FROM Customer WHERE CompanyCode = {0} AND AllowOnAccount = 1 AND ArFinanceAllowed = 1",
                    cCompany.CompanyCode);
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "getArFinanceCustomers",
                    queryString);
                if (dynEnts != null)
                {
                    if (dynEnts.Count > 0)
                    {
                        foreach (DynamicEntity dynEnt in dynEnts)
                        {
                            long customerCode = cConvert.ToInt64(cItemArray.getItem(dynEnt, 0));
                            // Duplicate codes are dropped while keeping first-seen order, so no
                            // customer is processed twice in one run.
                            if(!customerCodes.Contains(customerCode)) customerCodes.Add(customerCode);
                        }
                    }
                }

                if (customerCodes.Count > 0)
                {
                    // Progress advances before each customer, so the box shows 1 of N while the
                    // first one is being processed.
                    int current = 0;
                    int max = customerCodes.Count;
                    WindowsApplication2.Prompts.cProgressBox.Show();
                    WindowsApplication2.Prompts.cProgressBox.UpdateProgress(current, max, "Processing Customers");
                    foreach(long customerCode in customerCodes)
                    {
                        current++;
                        WindowsApplication2.Prompts.cProgressBox.UpdateProgress(current, max, "Processing Customers");
                        ProcessArFinanceCharge(customerCode);
                    }
                    WindowsApplication2.Prompts.cProgressBox.Close();
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.ProcessArFinanceCharge");
            }
        }

        /// <summary>
        /// Decides whether a finance charge is due for one customer and, if so, posts it. The steps
        /// run in order: refresh ArFirstDate, reload the statics, then require both flags, a
        /// recognised period and a first AR date. previous becomes the latest period boundary, and
        /// cutoffDate marks how old an unpaid charge must be before it is financed. retrieveFresh
        /// is passed to every cArFinance getter.
        /// </summary>
        static public void ProcessArFinanceCharge(long customerCode, bool retrieveFresh = false)
        {
            // Runs before GetArInfo so that the _arFirstDate loaded next already reflects the
            // earliest audit entry.
            VerifyArFirstDate(customerCode);

            bool susseccfulGet = GetArInfo(customerCode);
            // The flags come from the statics GetArInfo just refreshed. When GetArInfo fails they
            // may still hold another customer's values, which is why its success result is also
            // required.
            if (_allowOnAccount && _arFinanceAllowed && susseccfulGet)
            {
                // A setting such as 'Every 3 Months' becomes 'Every_3_Months' to match the enum
                // member names. This TryParse overload is case-sensitive, its return value is not
                // checked, and on failure the out value is the enum's zero value.
                string financePeriodStr = cArFinance.FinancePeriod_get(retrieveFresh).Replace(" ", "_");
                eArFinancePeriod financePeriod = eArFinancePeriod.None;
                Enum.TryParse(financePeriodStr, out financePeriod);

                if(financePeriod != eArFinancePeriod.None)
                {
                    if(_arFirstDate.HasValue)
                    {
                        // gracePeriod is a count whose unit depends on the grace type: it is used
                        // directly as days, or, for Periods, converted from periods into days
                        // further down.
                        var gracePeriod = cArFinance.GracePeriod_get(retrieveFresh);
                        var gracePeriodType = cArFinance.GracePeriodType_get(retrieveFresh);
                        var graceType = eArGracePeriodType.Days;

                        // previous starts at 2009-01-01, and each named period in the switch below
                        // overwrites it.
                        var previous = new DateTime(2009, 1, 1);
                        var date = _arFirstDate.Value;

                        // postGap shifts the cutoff relative to today for the day-of-month
                        // periods. prepGap is filled only for those periods when the grace type is
                        // Periods.
                        int prepGap = 0;
                        int postGap = 0;

                        // The numeric setting is cast straight to eArGracePeriodType. Every value
                        // other than Periods is treated as a day count, because only Periods is
                        // tested below.
                        graceType = (eArGracePeriodType)gracePeriodType;

                        DateTime billingDate, startDate, tempDate;
                        // For rolling periods, previous is today minus one period; for example,
                        // Every_3_Months on 14 May gives 14 February. First_of_the_Month and
                        // First_of_the_Year give the first day of the current month or year.
                        switch (financePeriod)
                        {
                            case eArFinancePeriod.Daily:
                                previous = DateTime.Today;
                                break;
                            case eArFinancePeriod.Every_Month:
                                previous = DateTime.Today.AddMonths(-1);
                                break;
                            case eArFinancePeriod.First_of_the_Month:
                                previous = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                                break;
                            case eArFinancePeriod.Every_3_Months:
                                previous = DateTime.Today.AddMonths(-3);
                                break;
                            case eArFinancePeriod.Every_6_Months:
                                previous = DateTime.Today.AddMonths(-6);
                                break;
                            case eArFinancePeriod.First_of_the_Year:
                                previous = new DateTime(DateTime.Today.Year, 1, 1);
                                break;
                            case eArFinancePeriod.Every_Year:
                                previous = DateTime.Today.AddMonths(-12);
                                break;
                            // previous is the 5th of this month, or of last month when today is
                            // before the 5th. Example: on 3 March, previous is 5 February and
                            // postGap is 5 - 3 = 2; on 12 March, previous is 5 March and postGap
                            // is 12 - 6 = 6.
                            case eArFinancePeriod.Fifth_of_the_Month:
                                previous = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 5);
                                if (DateTime.Today.Day < 5)
                                {
                                    previous = previous.AddMonths(-1);
                                    // how many days from the first ?
                                    postGap = 5 - (DateTime.Today.Day);
                                }
                                else // how many days from the last ?
                                    postGap = DateTime.Today.Day - 6;
                                // grace periods
                                if (graceType == eArGracePeriodType.Periods)
                                { // when is the first payment?
                                    // prepGap is the day distance between the first AR date's day
                                    // of month and the 5th. A first date on the 2nd gives 3, and
                                    // one on the 20th gives 15.
                                    if (date.Day < 5)
                                        // first date to cutoff
                                        prepGap = 5 - date.Day;
                                    else
                                        // first payment to cutoff
                                        prepGap = date.Day - 5;
                                }
                                break;
                            // Same rule anchored on the 10th. On 4 June, previous is 10 May and
                            // postGap is 6; on 18 June, previous is 10 June and postGap is 18 - 11
                            // = 7.
                            case eArFinancePeriod.Tenth_of_the_Month:
                                previous = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 10);
                                if (DateTime.Today.Day < 10)
                                {
                                    previous = previous.AddMonths(-1);
                                    // how many days from the first ?
                                    postGap = 10 - (DateTime.Today.Day);
                                }
                                else // how many days from the last ?
                                    postGap = DateTime.Today.Day - 11;
                                // grace periods
                                if (graceType == eArGracePeriodType.Periods)
                                { // when is the first payment?
                                    if (date.Day < 10)
                                        // first date to cutoff
                                        prepGap = 10 - date.Day;
                                    else
                                        // first payment to cutoff
                                        prepGap = date.Day - 10;
                                }
                                break;
                            // Same rule anchored on the 15th: postGap is 15 - day before the
                            // anchor and day - 16 from it onward.
                            case eArFinancePeriod.Fifteenth_of_the_Month:
                                previous = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 15);
                                if (DateTime.Today.Day < 15)
                                {
                                    previous = previous.AddMonths(-1);
                                    // how many days from the first ?
                                    postGap = 15 - (DateTime.Today.Day);
                                }
                                else // how many days from the last ?
                                    postGap = DateTime.Today.Day - 16;
                                // grace periods
                                if (graceType == eArGracePeriodType.Periods)
                                { // when is the first payment?
                                    if (date.Day < 15)
                                        // first date to cutoff
                                        prepGap = 15 - date.Day;
                                    else
                                        // first payment to cutoff
                                        prepGap = date.Day - 15;
                                }
                                break;
                            // Same rule anchored on the 20th; for example, on the 25th previous is
                            // the 20th of this month and postGap is 25 - 21 = 4.
                            case eArFinancePeriod.Twentieth_of_the_Month:
                                previous = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 20);
                                if (DateTime.Today.Day < 20)
                                {
                                    previous = previous.AddMonths(-1);
                                    // how many days from the first ?
                                    postGap = 20 - (DateTime.Today.Day);
                                }
                                else // how many days from the last ?
                                    postGap = DateTime.Today.Day - 21;
                                // grace periods
                                if (graceType == eArGracePeriodType.Periods)
                                { // when is the first payment?
                                    if (date.Day < 20)
                                        // first date to cutoff
                                        prepGap = 20 - date.Day;
                                    else
                                        // first payment to cutoff
                                        prepGap = date.Day - 20;
                                }
                                break;
                            // Same rule anchored on the 25th. From the 25th to month end postGap
                            // is day - 26, so on the 25th itself it is -1.
                            case eArFinancePeriod.Twenty_Fifth_of_the_Month:
                                previous = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 25);
                                if (DateTime.Today.Day < 25)
                                {
                                    previous = previous.AddMonths(-1);
                                    // how many days from the first ?
                                    postGap = 25 - (DateTime.Today.Day);
                                }
                                else // how many days from the last ?
                                    postGap = DateTime.Today.Day - 26;
                                // grace periods
                                if (graceType == eArGracePeriodType.Periods)
                                { // when is the first payment?
                                    if (date.Day < 25)
                                        // first date to cutoff
                                        prepGap = 25 - date.Day;
                                    else
                                        // first payment to cutoff
                                        prepGap = date.Day - 25;
                                }
                                break;
                            case eArFinancePeriod.None: break;
                        }

                        // billingDate starts equal to previous. With day-based grace the
                        // conversion below is skipped, and gracePeriod stays in days.
                        billingDate = previous;
                        startDate = DateTime.Today;

                        // The empty catch means any failure during the conversion leaves
                        // gracePeriod as read from the settings, and it is then used as days.
                        try
                        {
                            // With Periods grace, one period after previous gives the duration. A
                            // grace above 1 moves the start back gracePeriod - 1 more periods, and
                            // the total day count replaces gracePeriod. Example for Every_Month on
                            // 14 March in a non-leap year: previous is 14 February and billingDate
                            // is 14 March, which is 28 days for a grace of 0 or 1. A grace of 3
                            // starts from 14 December and gives 90 days.
                            TimeSpan duration = new TimeSpan();
                            // convert grace periods into days
                            if (graceType == eArGracePeriodType.Periods)
                            {
                                switch (financePeriod)
                                {
                                    case eArFinancePeriod.Daily:
                                        billingDate = previous.AddDays(1);
                                        break;
                                    case eArFinancePeriod.Every_3_Months:
                                        billingDate = previous.AddMonths(3);
                                        break;
                                    case eArFinancePeriod.Every_6_Months:
                                        billingDate = previous.AddMonths(6);
                                        break;
                                    case eArFinancePeriod.First_of_the_Year:
                                    case eArFinancePeriod.Every_Year:
                                        billingDate = previous.AddYears(1);
                                        break;
                                    case eArFinancePeriod.Every_Month:
                                    case eArFinancePeriod.First_of_the_Month:
                                        billingDate = previous.AddMonths(1);
                                        break;
                                    case eArFinancePeriod.Fifth_of_the_Month:
                                    case eArFinancePeriod.Tenth_of_the_Month:
                                    case eArFinancePeriod.Fifteenth_of_the_Month:
                                    case eArFinancePeriod.Twentieth_of_the_Month:
                                    case eArFinancePeriod.Twenty_Fifth_of_the_Month:
                                        billingDate = previous.AddMonths(1);
                                        break;
                                    case eArFinancePeriod.None:
                                        break;
                                }
                                duration = billingDate.Subtract(previous);
                                if (gracePeriod > 1)
                                {
                                    int modifier = gracePeriod - 1;
                                    // subtract 1 since 0 means the immediate period
                                    switch (financePeriod)
                                    {
                                        case eArFinancePeriod.Daily:
                                            duration = billingDate.Subtract(previous.AddDays(0 - modifier));
                                            break;
                                        case eArFinancePeriod.Every_3_Months:
                                            duration = billingDate.Subtract(previous.AddMonths((0 - modifier) * 3));
                                            break;
                                        case eArFinancePeriod.Every_6_Months:
                                            duration = billingDate.Subtract(previous.AddMonths((0 - modifier) * 6));
                                            break;
                                        case eArFinancePeriod.First_of_the_Year:
                                        case eArFinancePeriod.Every_Year:
                                            duration = billingDate.Subtract(previous.AddYears(0 - modifier));
                                            break;
                                        case eArFinancePeriod.Every_Month:
                                        case eArFinancePeriod.First_of_the_Month:
                                        case eArFinancePeriod.Fifth_of_the_Month:
                                        case eArFinancePeriod.Tenth_of_the_Month:
                                        case eArFinancePeriod.Fifteenth_of_the_Month:
                                        case eArFinancePeriod.Twentieth_of_the_Month:
                                        case eArFinancePeriod.Twenty_Fifth_of_the_Month:
                                            duration = billingDate.Subtract(previous.AddMonths(0 - modifier));
                                            break;
                                        case eArFinancePeriod.None:
                                            break;
                                    }
                                }
                                gracePeriod = cConvert.ToInt(duration.TotalDays);
                            }
                        }
                        catch { }
                        
                        // cutoffDate = today + postGap - gracePeriod. Example: on 12 March with
                        // Fifth_of_the_Month, postGap is 6, and a day grace of 10 puts the cutoff
                        // at 8 March.
                        tempDate = startDate.AddDays(postGap);
                        DateTime cutoffDate = tempDate.AddDays(0 - gracePeriod);

                        // A customer never charged before compares as 2009-01-01, so the test
                        // below passes for any later boundary.
                        DateTime lastFinanceDate = new DateTime(2009, 1, 1);
                        if (_arLastFinanceDate.HasValue) lastFinanceDate = _arLastFinanceDate.Value;
                        // This is the once-per-period guard: a charge is posted only when the last
                        // finance date is before the current boundary, and BuildUpdateString moves
                        // that date to now. For Daily, previous is today at midnight, so at most
                        // one charge is posted per calendar day.
                        if (lastFinanceDate < previous)
                        {
                            // Only _sub2 is called here. It bases the charge on unpaid audit
                            // entries before the cutoff, not on the whole balance.
                            ProcessArFinanceCharge_sub2(customerCode, cutoffDate, retrieveFresh);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Charges on the whole cached balance: the rate times _onAccountBalance, passed through
        /// cDecimal.Truncate with 2 places, then queued through BuildUpdateString. GetArInfo must
        /// have loaded this customer first.
        /// </summary>
        static public void ProcessArFinanceCharge_sub1(long customerCode, DateTime cutoff, bool retrieveFresh = false)
        {
            
            // Example: a balance of 250.00 at a rate of 0.015 gives 3.75. A zero or negative
            // balance queues nothing.
            decimal rate = cArFinance.FinanceRate_get(retrieveFresh);
            decimal valueOld = _onAccountBalance;
            decimal chargeAmount = valueOld * rate;

            if (chargeAmount > 0)
            {
                chargeAmount = cDecimal.Truncate(chargeAmount, 2);
                decimal valueNew = _onAccountBalance + chargeAmount;

                string storeName = _storeName;
                // When the customer has no store name, it falls back to the name of the current
                // inventory group.
                if (storeName == "") storeName = cCompany.GetStoreName(xMainForm.mPersMgr, cCompany.InvGroupId);

                string creditUpdateString = BuildUpdateString(customerCode, chargeAmount, valueOld, valueNew, storeName);
                // The batch is handed to cSqlQueue under the AccountAudit key instead of being run
                // here.
                Common.cSqlQueue.AddToQueue("AccountAudit", new List<string>() { creditUpdateString });
            }
        }

        /// <summary>
        /// Computes the charge from outstanding AR Charge entries, not from the balance. One query
        /// sums three things: unpaid positive charges older than the cutoff (excluding voids and
        /// imports), unpaid imported charges before now, and unpaid non-void credits before now.
        /// The charge is the rate times charges plus credits. The audit row still records ValueOld
        /// and ValueNew from the cached _onAccountBalance, so GetArInfo must run for this customer
        /// first.
        /// </summary>
        static public void ProcessArFinanceCharge_sub2(long customerCode, DateTime cutoff, bool retrieveFresh = false)
        {
            decimal rate = cArFinance.FinanceRate_get(retrieveFresh);
            // Stays 0 if the query fails or returns no row, so in that case no charge is queued.
            decimal unpaidBalance = 0;
            try
            {
                // Credits are negative ValueChange amounts, so they are added, not subtracted,
                // when combined. IsPaidOff = 0 applies to all three sums.
                string queryString =
                    // declare the customerCode variable for the next step since aliases can't be used in a subquery referencing the main query
                    string.Format(
                    "DECLARE @customerCode bigint = {0} ", customerCode) +
                    // initialize variable
                    "DECLARE @vCharge numeric(18, 2) = 0 " +
                    "DECLARE @vImport numeric(18, 2) = 0 " +
                    "DECLARE @vCredit numeric(18, 2) = 0 " +
                    // sums all unpaid, non void AR Charges from before the cutoff date, imports excluded
                    "SELECT @vCharge = ISNULL(SUM(aa.ValueChange), 0) FROM AccountAudit aa " +
                    "WHERE aa.CustomerCode = @customerCode AND aa.ValueChange > 0 AND aa.IsPaidOff = 0 " +
                    "AND aa.DocType NOT LIKE '%Void%' AND aa.DocType NOT LIKE 'Customer Import' " +
                    "AND aa.AccountType = 'AR Charge' " +
                    string.Format(
                    "AND aa.TimeStamp < '{0}' ",
                    cutoff.ToString("yyyy-MM-dd HH:mm:ss.fff")) +
                    // sums only IMPORTED AR Finance Charges that are unpaid (instead of chance in balance to allow positive AmountDetail)
                    "SELECT @vImport = ISNULL(SUM(aa.ValueChange), 0) FROM AccountAudit aa " +
                    "WHERE aa.CustomerCode = @customerCode AND aa.ValueChange > 0 AND aa.IsPaidOff = 0 " +
                    "AND aa.DocType LIKE 'Customer Import' " +
                    "AND aa.AccountType = 'AR Charge' " +
                    "AND aa.TimeStamp < '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' " +
                    // add import amount to charge amount
                    "SET @vCharge = @vCharge + @vImport " +
                    // sums all NON VOID CREDIT AR Finance Charges from any time
                    "SELECT @vCredit = ISNULL(SUM(aa.ValueChange), 0) FROM AccountAudit aa " +
                    "WHERE aa.CustomerCode = @customerCode AND aa.ValueChange < 0 AND aa.IsPaidOff = 0 " +
                    "AND aa.DocType NOT LIKE '%Void%' " +
                    "AND aa.AccountType = 'AR Charge' " +
                    "AND aa.TimeStamp < '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' " +

                    // combine aggregated AR Charges and AR Credits
                    "SELECT @vCharge, @vCredit";
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "cArFinanceCustomer_ProcessArFinaceCharge_sub2",
                    queryString);
                if (dynEnts != null)
                {
                    if (dynEnts.Count > 0)
                    {
                        DynamicEntity entity = dynEnts[0];
                        decimal totalCharge = cConvert.ToDecimal(cItemArray.getItem(entity, 0));
                        decimal totalCredit = cConvert.ToDecimal(cItemArray.getItem(entity, 1));

                        // Example: charges of 200.00 plus an imported 50.00 and credits of -75.00
                        // give an unpaid balance of 175.00. At a rate of 0.02, the charge is 3.50.
                        unpaidBalance = totalCharge + totalCredit;
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer ProcessArFinaceCharge_sub2");
            }

            decimal chargeAmount = unpaidBalance * rate;

            // A net credit or zero balance gives a zero or negative amount, and nothing is queued.
            if (chargeAmount > 0)
            {
                chargeAmount = cDecimal.Truncate(chargeAmount, 2);
                decimal valueOld = _onAccountBalance;
                // The charge is added to the cached full balance, not to the unpaid subtotal, so
                // the Customer balance rises by exactly chargeAmount.
                decimal valueNew = _onAccountBalance + chargeAmount;

                string storeName = _storeName;
                if (storeName == "") storeName = cCompany.GetStoreName(xMainForm.mPersMgr, cCompany.InvGroupId);

                string creditUpdateString = BuildUpdateString(customerCode, chargeAmount, valueOld, valueNew, storeName);
                Common.cSqlQueue.AddToQueue("AccountAudit", new List<string>() { creditUpdateString });
            }
        }

        /// <summary>
        /// Verifies that the balance in the Customer table is equal to the most recent balance in the AccountAudit table
        /// </summary>
        static public void VerifyArBalance()
        {
            try
            {
                // Only mismatched customers get an UPDATE, and all of them are queued together as
                // one batch under the Customer key.
                List<string> customerQueries = new List<string>();
                // audits ranks each company and customer's AccountAudit rows newest first, and rn
                // = 1 keeps the latest. Because that filter sits in WHERE, customers with no audit
                // rows get a null rn and drop out, so they are never adjusted. The query spans
                // every company, which is why CompanyCode is read back for each row.
                string queryString =
                    @"WITH audits AS (SELECT aa.*, ROW_NUMBER() OVER (PARTITION BY aa.CompanyCode, aa.CustomerCode
				        ORDER BY aa.TimeStamp DESC) AS rn
				        FROM AccountAudit as aa)
		        SELECT cu.CustomerCode, ValueNew, OnAccountBalance, cu.CompanyCode
		        FROM Customer cu LEFT OUTER JOIN audits
		        ON audits.CompanyCode = cu.CompanyCode AND audits.CustomerCode = cu.CustomerCode WHERE rn = 1";
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "verifyArBalance",
                    queryString);
                if (dynEnts != null)
                {
                    if (dynEnts.Count > 0)
                    {
                        foreach (DynamicEntity dynEnt in dynEnts)
                        {
                            long customerCode = cConvert.ToInt64(cItemArray.getItem(dynEnt, 0));
                            decimal valueNew = cConvert.ToDecimal(cItemArray.getItem(dynEnt, 1));
                            decimal onAccountBalance = cConvert.ToDecimal(cItemArray.getItem(dynEnt, 2));
                            long companyCode = cConvert.ToInt64(cItemArray.getItem(dynEnt, 3));

                            // The latest audit row's ValueNew is taken as the correct balance. For
                            // example, ValueNew 120.50 with OnAccountBalance 118.00 queues an
                            // update to 120.50. When two rows share the newest TimeStamp,
                            // ROW_NUMBER picks one of them in no fixed order.
                            if(valueNew != onAccountBalance)
                            {
                                // fix the balance
                                string update = string.Format(CultureInfo.InvariantCulture,
                                    "UPDATE Customer SET OnAccountBalance = {0}, ModifyDate = GetDate() WHERE CompanyCode = {2} AND CustomerCode = {1}",
                                    valueNew,
                                    customerCode,
                                    companyCode);
                                customerQueries.Add(update);
                            }
                        }
                    }
                }

                if (customerQueries.Count > 0)
                {
                    Common.cSqlQueue.AddToQueue("Customer", customerQueries);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.VerifyArBalance");
            }
        }

        /// <summary>
        /// Sets the ArFirstDate of every customer with AllowOnAccount enabled to the earliest AccountAudit entry
        /// </summary>
        static public void VerifyArFirstDate()
        {
            // Runs VerifyArFirstDate(customerCode) for every on-account customer of the current
            // company, whatever their ArFinanceAllowed flag. Each call issues its own queries and
            // its own update.
            cArFinance.GetAll();
            try
            {
                string queryString =
                    string.Format(
                    "SELECT CustomerCode FROM Customer WHERE CompanyCode = {0} AND AllowOnAccount = 1",
                    cCompany.CompanyCode);
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "getArFinanceCustomers",
                    queryString);
                if (dynEnts != null)
                {
                    if (dynEnts.Count > 0)
                    {
                        foreach (DynamicEntity dynEnt in dynEnts)
                        {
                            long customerCode = cConvert.ToInt64(cItemArray.getItem(dynEnt, 0));

                            VerifyArFirstDate(customerCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.VerifyArFirstDate");
            }
        }

        static public void VerifyArFirstDate(long customerCode)
        {
            // Writes back the earlier of the stored ArFirstDate and the oldest AccountAudit
            // TimeStamp for this customer code. Example: a stored 2 March and an oldest audit of
            // 10 January give 10 January. With no audit rows nothing is written, even when a date
            // is stored.
            DateTime? startDate = ArFirstDate_get(customerCode);
            try
            {
                bool updateNeeded = false;
                // MIN is taken over every audit row with this customer code; the query has no
                // CompanyCode condition.
                string queryString =
                    string.Format(
                    "SELECT MIN(TimeStamp) FROM AccountAudit WHERE CustomerCode = {0}",
                    customerCode);
                EntityList<DynamicEntity> dynEnts = cDynamicEntity.GetEntities(
                    xMainForm.mPersMgr,
                    "minAccountAuditDate",
                    queryString);
                if (dynEnts != null)
                {
                    if (dynEnts.Count > 0)
                    {
                        DateTime? minDate = cConvert.ToDateTimeVar(cItemArray.getItem(dynEnts[0], 0));
                        if (minDate.HasValue)
                        {
                            // Any audit row triggers the write, even when the stored date is
                            // already the earliest.
                            updateNeeded = true;
                            if (startDate == null) startDate = minDate;
                            else if (minDate < startDate)
                                startDate = minDate;
                        }
                    }
                }

                if (updateNeeded)
                {
                    // doing a direct update since this is a large query that may slow down some other result returns
                    string update =
                        string.Format(
                       "UPDATE Customer SET ArFirstDate = '{0}' WHERE CompanyCode = {1} AND CustomerCode = {2}",
                        startDate.Value.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                        cCompany.CompanyCode,
                        customerCode);
                    // GetEntities executes the UPDATE, and its returned list is not read.
                    EntityList<DynamicEntity> updateEnts = cDynamicEntity.GetEntities(
                        xMainForm.mPersMgr,
                        "minAccountAuditDateUpdate",
                        update);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cArFinanceCustomer.VerifyArFirstDate");
            }
        }
    }
}
