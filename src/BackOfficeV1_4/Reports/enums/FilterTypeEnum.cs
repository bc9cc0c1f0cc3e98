/*
 * Ten report filter kinds numbered 0 to 9; Store is the default value.
 */
namespace BackOfficeV1_4.Reports.enums
{
    public enum FilterTypeEnum
    {
        Store,
        Department,
        Vendor,
        Category,
        Customer,
        DateRange,
        DateSingle,
        Brand,
        Employee,
        xStoreFilterVarriant1
    }

}
