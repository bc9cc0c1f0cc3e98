/*
 * Estimate edit outcomes, numbered 0 to 4 from Close through the three conversions.
 */
namespace WindowsApplication2
{
	public enum cEstimateEditReturn
	{
		Close,
		Saved,
		ConvertToReceipt,
		ConvertToSalesOrder,
		ConvertToServiceOrder
	}
}
