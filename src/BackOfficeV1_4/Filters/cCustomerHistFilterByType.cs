/*
 * Customer-history filter modes numbered 1 through 8; the default value 0 matches no named member.
 */
namespace BackOfficeV1_4.Filters
{
    public enum cCustomerHistFilterByType
    {
        BySalesHistory      =1,
        ByLocation          =2,
        ByStoreCredit       =3,
        ByCustomers         =4,
        BySalesByTimePeriod =5,
        BySalesBySelectedPeriod = 6,
        ByLocationByZip = 7,
        ByLocationByCityState = 8,
    }
}
