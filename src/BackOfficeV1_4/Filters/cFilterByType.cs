/*
 * Ten filter kinds, implicitly numbered 0 to 9 from Category.
 */
namespace BackOfficeV1_4.Filters
{
    public enum cFilterByType { Category, Department, Vendor, Style, Brand, POStatus, POCreateDate, POCancelDate,Store,Customer}
}
