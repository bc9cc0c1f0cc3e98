/*
 * Eight finance-period choices numbered 0 to 7; unassigned fields default to None.
 */
namespace BackOfficeV1_4.Helper_Classes.ArFinance
{
    public enum eArFinancePeriod
    {
        None,
        Daily,
        EveryMonth,
        FirstOfMonth,
        Every3Months,
        Every6Months,
        FirstOfYear,
        EveryYear
    }
}
