/*
 * Service edit outcomes, numbered 0 to 4 like the estimate edit results.
 */
namespace WindowsApplication2
{
	public enum cServiceEditReturn
	{
		Close,
		Saved,
		ConvertToReceipt,
		ConvertToSalesOrder,
		ConvertToServiceOrder
	}
}
