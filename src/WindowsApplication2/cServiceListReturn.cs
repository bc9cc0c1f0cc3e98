/*
 * Value 1 is skipped so the three conversions stay 2, 3 and 4, matching cServiceEditReturn.
 */
namespace WindowsApplication2
{
	public enum cServiceListReturn
	{
		Close,
		ConvertToReceipt = 2,
		ConvertToSalesOrder,
		ConvertToServiceOrder
	}
}
