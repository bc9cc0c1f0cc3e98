/*
 * Reads and writes the Ar finance settings (finance period, finance rate, grace period, grace
 * period type and minimum payment percentage) in the CompanyInfo row for cCompany.CompanyCode.
 * GetAll loads all five columns into static fields. Each getter calls GetAll on its first use and
 * then returns the cached field, or queries its one column when retrieveFresh is true. Setters
 * send an UPDATE through cDynamicEntity.GetEntities but leave the cache as it was, so a cached
 * read shows the new value only after GetAll runs again. The enum-backed settings are stored as
 * ints and shown as enum member names with underscores turned into spaces. Exceptions are logged
 * through cDebug.log_ExMessage and swallowed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace WindowsApplication2.Helper_Classes.ArFinance
{
    /// <summary>
    /// Every member is static, so one cache is shared by all callers in the process, and it holds
    /// only the company code current when GetAll last ran.
    /// </summary>
    public class cArFinance
    {
        #region Define your class members here

        /// <summary>
        /// True until a getter first runs. That getter clears it before calling GetAll, so the lazy
        /// load is tried once even if GetAll logs an error and leaves the fields at 0.
        /// </summary>
        private static bool _notRetrieved = true;
        /// <summary>
        /// Cached column values, written only by GetAll. They stay at 0 until it runs, and also
        /// when its query returns no row.
        /// </summary>
        private static int _financePeriod;
        private static decimal _financeRate;
        private static int _gracePeriod;
        /// <summary>
        /// Kept as the raw int. GracePeriodType_get_s maps it to an eArGracePeriodType name.
        /// </summary>
        private static int _gracePeriodType;
        private static decimal _minPaymentPerc;

        /// <summary>
        /// Returns the cached percentage by default, or reads the column again when retrieveFresh
        /// is true. A missing row or an exception gives 0.
        /// </summary>
        public static decimal ArMinPaymentPerc_get(bool retrieveFresh = false)
        {
            decimal arMinPaymentPerc = 0;

            // On the very first call this runs GetAll even when retrieveFresh is true. That call
            // then sends two queries: the full load, then the single-column read.
            if (_notRetrieved)
            {
                _notRetrieved = false;
                GetAll();
            }

            try
            {
                if (retrieveFresh)
                {
                    string wString = string.Format("SELECT ArMinPaymentPerc FROM CompanyInfo WHERE CompanyCode = {0}", cCompany.CompanyCode);
                    var result = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "getArMinPaymentPerc", wString);

                    // A null result or an empty list leaves the value at 0, for example when no
                    // CompanyInfo row matches the company code.
                    if (result != null)
                    {
                        if (result.Count > 0)
                        {
                            arMinPaymentPerc = cConvert.ToDecimal(cItemArray.getItem(result[0], 0), 6);
                        }
                    }
                }
                else
                    arMinPaymentPerc = _minPaymentPerc;
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.FinanceRate_get");
            }

            return arMinPaymentPerc;
        }

        /// <summary>
        /// Exceptions are logged and not rethrown, so the caller can't tell whether the update took
        /// effect.
        /// </summary>
        public static void ArMinPaymentPerc_set(decimal value)
        {
            try
            {
                // The value is formatted into the SQL text culture-invariantly. The cached field
                // is not updated; call GetAll afterwards to refresh it.
                string wString = string.Format(CultureInfo.InvariantCulture, "UPDATE CompanyInfo SET ArMinPaymentPerc = {0} WHERE CompanyCode = {1}", value, cCompany.CompanyCode);
                var result = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "setArMinPaymentPerc", wString);
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.FinanceRate_set");
            }
        }
        /// <summary>
        /// Returns the finance period as a display string rather than the stored int, so the result
        /// can be matched against FinancePeriod_list.
        /// </summary>
        public static string FinancePeriod_get(bool retrieveFresh = false)
        {
            int financePeriod = 0;

            if (_notRetrieved)
            {
                _notRetrieved = false;
                GetAll();
            }

            try
            {
                if (retrieveFresh)
                {
                    string wString = string.Format("SELECT ArFinancePeriod FROM CompanyInfo WHERE CompanyCode = {0}", cCompany.CompanyCode);
                    var result = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "getArFinancePeriod", wString);

                    if (result != null)
                    {
                        if (result.Count > 0)
                        {
                            financePeriod = cConvert.ToInt(cItemArray.getItem(result[0], 0));
                        }
                    }
                }
                else
                    financePeriod = _financePeriod;
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.FinancePeriod_get");
            }

            // Bounds come from the smallest and largest defined eArFinancePeriod values. If those
            // span 0 to 3, a stored 7 or -1 becomes 0 before it is named.
            int Min = Enum.GetValues(typeof(eArFinancePeriod)).Cast<int>().Min();
            int Max = Enum.GetValues(typeof(eArFinancePeriod)).Cast<int>().Max();

            if (financePeriod < Min || financePeriod > Max)
                financePeriod = 0;

            // Underscores in the member name become spaces. This gives the same strings as
            // FinancePeriod_list, and FinancePeriod_set accepts them back.
            return Enum.GetName(typeof(eArFinancePeriod), financePeriod).Replace("_", " ");
        }
        /// <summary>
        /// Builds the display strings in the order Enum.GetNames returns them, which is sorted by
        /// underlying value.
        /// </summary>
        public static List<string> FinancePeriod_list()
        {
            List<string> financePeriods = new List<string>();

            foreach (string financePeriod in Enum.GetNames(typeof(eArFinancePeriod)))
            {
                financePeriods.Add(financePeriod.Replace("_", " "));
            }

            return financePeriods;
        }
        /// <summary>
        /// Expects a string in the form FinancePeriod_list gives. The enum's int value is what gets
        /// stored.
        /// </summary>
        public static void FinancePeriod_set(string value)
        {
            try
            {
                // Undoes the display conversion so the string can parse as a member name. A null
                // value throws here and is caught and logged.
                value = value.Replace(" ", "_");
                eArFinancePeriod financePeriod = eArFinancePeriod.None;
                // Parsing is case-sensitive and also accepts numeric strings. When it fails, no
                // UPDATE is sent and nothing is logged.
                bool resultParse = Enum.TryParse<eArFinancePeriod>(value, out financePeriod);

                if (resultParse)
                {
                    string wString = string.Format("UPDATE CompanyInfo SET ArFinancePeriod = {0} WHERE CompanyCode = {1}", (int)financePeriod, cCompany.CompanyCode);
                    var result = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "setArFinanceRate", wString);
                }
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.FinancePeriod_set");
            }
        }
        /// <summary>
        /// Same cache-or-fresh pattern as ArMinPaymentPerc_get. It returns 0 on a missing row or an
        /// exception.
        /// </summary>
        public static decimal FinanceRate_get(bool retrieveFresh = false)
        {
            decimal financeRate = 0;

            if (_notRetrieved)
            {
                _notRetrieved = false;
                GetAll();
            }

            try
            {
                if (retrieveFresh)
                {
                    string wString = string.Format("SELECT ArFinanceRate FROM CompanyInfo WHERE CompanyCode = {0}", cCompany.CompanyCode);
                    var result = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "getArFinanceRate", wString);

                    if (result != null)
                    {
                        if (result.Count > 0)
                        {
                            financeRate = cConvert.ToDecimal(cItemArray.getItem(result[0], 0), 6);
                        }
                    }
                }
                else
                    financeRate = _financeRate;
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.FinanceRate_get");
            }

            return financeRate;
        }
        /// <summary>
        /// The rate is formatted culture-invariantly so the SQL text always uses a period as the
        /// decimal separator. The cached _financeRate keeps its old value.
        /// </summary>
        public static void FinanceRate_set(decimal value)
        {
            try
            {
                string wString = string.Format(CultureInfo.InvariantCulture, "UPDATE CompanyInfo SET ArFinanceRate = {0} WHERE CompanyCode = {1}", value, cCompany.CompanyCode);
                var result = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "setArFinanceRate", wString);
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.FinanceRate_set");
            }
        }
        /// <summary>
        /// Loads all five columns in one query and uses only the first row. Callers can also run it
        /// directly to refresh the cache after a setter. If the query fails or finds no row, the
        /// fields keep their previous values.
        /// </summary>
        public static void GetAll()
        {
            try
            {
                string wString = string.Format("SELECT ArFinancePeriod, ArFinanceRate, ArGracePeriod, ArGracePeriodType, ArMinPaymentPerc FROM CompanyInfo WHERE CompanyCode = {0}", cCompany.CompanyCode);
                var result = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "getArFinance_all", wString);

                if (result != null)
                {
                    if (result.Count > 0)
                    {
                        // Indexes 0 to 4 follow the column order in the SELECT list above.
                        // Reordering either one without the other would put values into the wrong
                        // fields.
                        _financePeriod = cConvert.ToInt(cItemArray.getItem(result[0], 0));
                        _financeRate = cConvert.ToDecimal(cItemArray.getItem(result[0], 1), 6);
                        _gracePeriod = cConvert.ToInt(cItemArray.getItem(result[0], 2));
                        _gracePeriodType = cConvert.ToInt(cItemArray.getItem(result[0], 3));
                        _minPaymentPerc = cConvert.ToDecimal(cItemArray.getItem(result[0], 4), 6);
                    }
                }
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.GetAll");
            }
        }
        /// <summary>
        /// Returns the grace period as a plain int, with no range check.
        /// </summary>
        public static int GracePeriod_get(bool retrieveFresh = false)
        {
            int gracePeriod = 0;

            if (_notRetrieved)
            {
                _notRetrieved = false;
                GetAll();
            }

            try
            {
                if (retrieveFresh)
                {
                    string wString = string.Format("SELECT ArGracePeriod FROM CompanyInfo WHERE CompanyCode = {0}", cCompany.CompanyCode);
                    var result = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "getArGracePeriod", wString);

                    if (result != null)
                    {
                        if (result.Count > 0)
                        {
                            gracePeriod = cConvert.ToInt(cItemArray.getItem(result[0], 0));
                        }
                    }
                }
                else
                    gracePeriod = _gracePeriod;
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.GracePeriod_get");
            }

            return gracePeriod;
        }

        /// <summary>
        /// The int value needs no culture handling when formatted. The cached _gracePeriod is not
        /// updated.
        /// </summary>
        public static void GracePeriod_set(int value)
        {
            try
            {
                string wString = string.Format("UPDATE CompanyInfo SET ArGracePeriod = {0} WHERE CompanyCode = {1}", value, cCompany.CompanyCode);
                var result = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "setArGracePeriod", wString);
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.GracePeriod_set");
            }
        }

        /// <summary>
        /// Returns the raw stored type with no range check. GracePeriodType_get_s adds the check
        /// and the name lookup.
        /// </summary>
        public static int GracePeriodType_get(bool retrieveFresh = false)
        {
            int gracePeriod = 0;

            if (_notRetrieved)
            {
                _notRetrieved = false;
                GetAll();
            }

            try
            {
                if (retrieveFresh)
                {
                    string wString = string.Format("SELECT ArGracePeriodType FROM CompanyInfo WHERE CompanyCode = {0}", cCompany.CompanyCode);
                    var result = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "getArGracePeriod", wString);

                    if (result != null)
                    {
                        if (result.Count > 0)
                        {
                            gracePeriod = cConvert.ToInt(cItemArray.getItem(result[0], 0));
                        }
                    }
                }
                else
                    gracePeriod = _gracePeriodType;
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.GracePeriod_get");
            }

            return gracePeriod;
        }

        /// <summary>
        /// Display-string form of the grace period type, built on GracePeriodType_get with the same
        /// retrieveFresh meaning.
        /// </summary>
        public static string GracePeriodType_get_s(bool retrieveFresh = false)
        {
            int gracePeriodType = 0;

            try
            {
                gracePeriodType = GracePeriodType_get(retrieveFresh);
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.GracePeriod_get");
            }

            // Same clamping as FinancePeriod_get, using the defined eArGracePeriodType values. An
            // out-of-range stored int is named as 0.
            int Min = Enum.GetValues(typeof(eArGracePeriodType)).Cast<int>().Min();
            int Max = Enum.GetValues(typeof(eArGracePeriodType)).Cast<int>().Max();

            if (gracePeriodType < Min || gracePeriodType > Max)
                gracePeriodType = 0;

            return Enum.GetName(typeof(eArGracePeriodType), gracePeriodType).Replace("_", " ");
        }

        /// <summary>
        /// Display strings with spaces in place of underscores, in underlying-value order.
        /// </summary>
        public static List<string> GracePeriodType_list()
        {
            List<string> gracePeriodTypes = new List<string>();

            foreach (string gracePeriodType in Enum.GetNames(typeof(eArGracePeriodType)))
            {
                gracePeriodTypes.Add(gracePeriodType.Replace("_", " "));
            }

            return gracePeriodTypes;
        }

        /// <summary>
        /// Takes the int directly, not a display string, and writes it without checking it against
        /// eArGracePeriodType.
        /// </summary>
        public static void GracePeriodType_set(int value)
        {
            try
            {
                string wString = string.Format("UPDATE CompanyInfo SET ArGracePeriodType = {0} WHERE CompanyCode = {1}", value, cCompany.CompanyCode);
                var result = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "setArGracePeriod", wString);
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.GracePeriod_set");
            }
        }

        /// <summary>
        /// Writes all five settings in one UPDATE. fPeriod takes the display-string form, while
        /// gracePeriodType must be the enum member name or a number.
        /// </summary>
        public static void SetAll(string fPeriod, decimal fRate, int gPeriod, string gracePeriodType, decimal minPaymentPerc = 0)
        {
            try
            {
                // Only fPeriod has its spaces turned into underscores. gracePeriodType is parsed
                // as given.
                fPeriod = fPeriod.Replace(" ", "_");
                eArFinancePeriod financePeriod = eArFinancePeriod.None;
                bool resultParse = Enum.TryParse<eArFinancePeriod>(fPeriod, out financePeriod);

                // If fPeriod does not parse, none of the five columns is written, including the
                // rate and percentage.
                if (resultParse)
                {
                    eArGracePeriodType gracePeriod = eArGracePeriodType.Days;
                    // The result of this parse is ignored. On failure TryParse sets gracePeriod to
                    // the enum's zero value, replacing the Days initializer, so 0 is written for
                    // ArGracePeriodType.
                    Enum.TryParse<eArGracePeriodType>(gracePeriodType, out gracePeriod);

                    // The decimals are formatted culture-invariantly, so a comma decimal separator
                    // can't split the SET list.
                    string wString = string.Format("UPDATE CompanyInfo SET ArFinancePeriod = {0}, ", (int)financePeriod) +
                                     string.Format(CultureInfo.InvariantCulture, "ArFinanceRate = {0}, ", fRate) +
                                     string.Format("ArGracePeriod = {0}, ", gPeriod) +
                                     string.Format("ArGracePeriodType = {0}, ", (int)gracePeriod) +
                                     string.Format(CultureInfo.InvariantCulture, "ArMinPaymentPerc = {0} ", minPaymentPerc) +
                                     string.Format("WHERE CompanyCode = {0}", cCompany.CompanyCode);
                    // The cached fields are not refreshed here. Call GetAll to make cached reads
                    // reflect the new values.
                    var result = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "setArFinance_all", wString);
                }
            }
            catch (Exception exp)
            {
                cDebug.log_ExMessage(exp, "cArFinance.SetAll");
            }
        }

        #endregion
    }
}
