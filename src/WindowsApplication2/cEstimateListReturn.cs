/*
 * Value 1 is skipped so the conversions keep the numbers 2 to 4 that the estimate edit results
 * use.
 */
namespace WindowsApplication2
{
	public enum cEstimateListReturn
	{
		Close,
		ConvertToReceipt = 2,
		ConvertToSalesOrder,
		ConvertToServiceOrder
	}
}
