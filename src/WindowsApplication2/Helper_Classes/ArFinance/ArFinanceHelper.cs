/*
 * Two enumerations: recurrence schedules for Ar finance periods, with None as 0, and whether a
 * grace period counts days or periods.
 */
namespace WindowsApplication2.Helper_Classes.ArFinance
{
	public enum eArFinancePeriod
	{
		None,
		Daily,
		Every_Month,
		First_of_the_Month,
		Every_3_Months,
		Every_6_Months,
		First_of_the_Year,
		Every_Year,
		Fifth_of_the_Month,
		Tenth_of_the_Month,
		Fifteenth_of_the_Month,
		Twentieth_of_the_Month,
		Twenty_Fifth_of_the_Month
	}

	public enum eArGracePeriodType
	{
		Days,
		Periods
	}
}
