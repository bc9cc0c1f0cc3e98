/*
 * Reads and writes the company-wide receivable finance settings: the charge period, the rate and
 * the grace days, all kept as columns of the CompanyInfo row for cCompany.CompanyCode. GetAll
 * loads all three into static fields in one query. Each getter returns that cached value unless
 * retrieveFresh asks for a new single-column query. Setters write straight to the table and leave
 * the cache alone, so cached reads keep returning old values until GetAll runs again. Every method
 * logs and swallows exceptions, so a failure shows up as a default value or a skipped write.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BackOfficeV1_4.Helper_Classes.ArFinance
{
    public class cArFinance
	{
		#region Private Globals

		/// <summary>
		/// Cache filled only by GetAll; until that runs, these hold 0.
		/// </summary>
		private static int _financePeriod;
		private static decimal _financeRate;
		private static int _gracePeriod;

		#endregion
		#region Properties

		/// <summary>
		/// Returns the period as an enum member name, not its number; callers turn it back into the
		/// enum with Enum.TryParse.
		/// </summary>
		public static string FinancePeriod_get(bool retrieveFresh = false)
		{
			int value = 0;
			int iMin;
			int iMax;
			try
            {
				if (retrieveFresh)
				{
					string qString = string.Format("SELECT ArFinancePeriod FROM CompanyInfo WHERE CompanyCode = {0}"
												, cCompany.CompanyCode);

					var retval = cDynamicEntity.GetEntities(qString, "getArFinancePeriod", true);
					if (retval != null)
					{
						if (retval.Count > 0)
						{
                            value = cConvert.ToInt(cItemArray.getItem(retval[0], 0));
						}
					}
                }
				else
				{
					value = _financePeriod;
				}
			}

			catch (Exception ex)
            {
				cDebug.log_Exception(ex);
			}

			// A number outside the enum's min–max span, including one from a failed read, falls
			// back to 0 before naming. A number inside the span with no named member makes
			// Enum.GetName return null.
			iMin = Enum.GetValues(typeof(eArFinancePeriod)).Cast<int>().Min();
			iMax = Enum.GetValues(typeof(eArFinancePeriod)).Cast<int>().Max();
			if (value < iMin || value > iMax)
				value = 0;

			string retVal1 = Enum.GetName(typeof(eArFinancePeriod), value);
			return retVal1;
		}

		/// <summary>
		/// Order follows Enum.GetNames, which sorts the names by their underlying values.
		/// </summary>
		public static List<string> FinancePeriod_list()
        {
			List<string> retVal = new List<string>();
			foreach (string sPeriod in Enum.GetNames(typeof(eArFinancePeriod)))
            {
				retVal.Add(sPeriod);
            }

			return retVal;
        }

		public static void FinancePeriod_set(string value)
        {
			try
            {
				eArFinancePeriod eValue = eArFinancePeriod.None;
				// Text that is not a member name skips the update. Enum.TryParse also accepts
				// numeric text, which is stored as that number.
				bool parsed = Enum.TryParse(value, out eValue);
				if (parsed)
                {
					// The column holds the enum's integer value, not its name.
					string qString = string.Format("UPDATE CompanyInfo SET ArFinancePeriod = {0} WHERE CompanyCode = {1}"
												, (int)eValue, cCompany.CompanyCode);

					var retval = cDynamicEntity.GetEntities(qString, "setArFinanceRate", true);
				}

            }

			catch (Exception ex)
            {
				cDebug.log_Exception(ex);
            }
        }

		public static decimal FinanceRate_get(bool retrieveFresh = false)
		{
			decimal value = 0;
			try
			{
				if (retrieveFresh)
				{
					string qString = string.Format("SELECT ArFinanceRate FROM CompanyInfo WHERE CompanyCode = {0}"
												, cCompany.CompanyCode);

					var retval = cDynamicEntity.GetEntities(qString, "getArFinanceRate", true);
					if (retval != null)
					{
						if (retval.Count > 0)
						{
							// Uses the same 6-place conversion as GetAll, so cached and fresh
							// reads agree.
							value = cConvert.ToDecimal(cItemArray.getItem(retval[0], 0), 6);
						}
					}
                }
				else
				{
					value = _financeRate;
				}

            }

			catch (Exception ex)
            {
				cDebug.log_Exception(ex);
            }

			return value;
		}

		public static void FinanceRate_set(decimal value)
        {
			try
            {
				// Invariant culture keeps a dot as the decimal separator, so 0.015 reaches SQL as
				// 0.015 and not 0,015 under a comma culture.
				string qString = string.Format(CultureInfo.InvariantCulture, "UPDATE CompanyInfo SET ArFinanceRate = {0} WHERE CompanyCode = {1}"
											, value, cCompany.CompanyCode);

				var retval = cDynamicEntity.GetEntities(qString, "setArFinanceRate", true);
            }

			catch (Exception ex)
            {
				cDebug.log_Exception(ex);
            }
        }

		/// <summary>
		/// Must run before the cached getters mean anything. The batch methods in
		/// cArFinanceCustomer call it first and then read with retrieveFresh false. Indexes 0, 1
		/// and 2 follow the SELECT column order.
		/// </summary>
		public static void GetAll()
		{
			try
			{
				string qString = string.Format("SELECT ArFinancePeriod, ArFinanceRate, ArGracePeriod FROM CompanyInfo WHERE CompanyCode = {0}"
												, cCompany.CompanyCode);

				var retval = cDynamicEntity.GetEntities(qString, "getArFinance_all", true);
				if (retval != null)
				{
					if (retval.Count > 0)
					{
						_financePeriod = cConvert.ToInt(cItemArray.getItem(retval[0], 0));
						_financeRate = cConvert.ToDecimal(cItemArray.getItem(retval[0], 1), 6);
						_gracePeriod = cConvert.ToInt(cItemArray.getItem(retval[0], 2));
					}
				}
			}

			catch (Exception ex)
            {
				cDebug.log_Exception(ex);
			}
        }

		public static int GracePeriod_get(bool retrieveFresh = false)
		{
			int value = 0;
			try
			{
				if (retrieveFresh)
				{
					string qString = string.Format("SELECT ArGracePeriod FROM CompanyInfo WHERE CompanyCode = {0}"
												, cCompany.CompanyCode);

					var retval = cDynamicEntity.GetEntities(qString, "getArGracePeriod", true);
					if (retval != null)
					{
						if (retval.Count > 0)
						{
							value = cConvert.ToInt(cItemArray.getItem(retval[0], 0));
						}
					}
                }
				else
				{
					value = _gracePeriod;
				}
			}

			catch (Exception ex)
            {
				cDebug.log_Exception(ex);
            }

			return value;
		}

		public static void GracePeriod_set(int value)
        {
			try
            {
				string qString = string.Format("UPDATE CompanyInfo SET ArGracePeriod = {0} WHERE CompanyCode = {1}"
											, value, cCompany.CompanyCode);

				var retval = cDynamicEntity.GetEntities(qString, "setArGracePeriod", true);
            }

			catch (Exception ex)
            {
				cDebug.log_Exception(ex);
            }
        }

		/// <summary>
		/// Writes all three settings in one UPDATE. If fPeriod does not parse, nothing is written,
		/// including the rate and the grace period.
		/// </summary>
		public static void SetAll(string fPeriod, decimal fRate, int gPeriod)
        {
			try
			{
				eArFinancePeriod eValue = eArFinancePeriod.None;
				bool parsed = Enum.TryParse(fPeriod, out eValue);
				if (parsed)
				{
					string sqlQuery = string.Format("UPDATE CompanyInfo SET ArFinancePeriod = {0}, ", (int)eValue);
					// Only the rate needs invariant formatting; the other values are integers.
					sqlQuery += string.Format(CultureInfo.InvariantCulture, "ArFinanceRate = {0}, ", fRate);
					sqlQuery += string.Format("ArGracePeriod = {0} ", gPeriod);
					sqlQuery += string.Format("WHERE CompanyCode = {0}", cCompany.CompanyCode);

					var retval = cDynamicEntity.GetEntities(sqlQuery, "setArFinance_all", true);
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
