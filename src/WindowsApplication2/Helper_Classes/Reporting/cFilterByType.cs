/*
 * Report filter kinds, numbered in declared order from Category (0) to Customer (9).
 */
namespace WindowsApplication2.Helper_Classes.Reporting
{
	public enum cFilterByType
	{
		Category,
		Department,
		Vendor,
		Style,
		Brand,
		POStatus,
		POCreateDate,
		POCancelDate,
		Store,
		Customer
	}
}
