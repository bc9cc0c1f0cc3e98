/*
 * Report grouping choices; None is 0, so an unset value means no grouping.
 */
namespace WindowsApplication2.Helper_Classes
{
	public enum cReportGroupBy
	{
		None,
		Department,
		Category,
		Subcategory,
		Vendor,
		Brand
	}
}
