/*
 * Two reprint kinds: Receipt (0) and SalesOrder (1).
 */
namespace WindowsApplication2
{
	public enum eCustomerReprintType
	{
		Receipt,
		SalesOrder
	}
}
