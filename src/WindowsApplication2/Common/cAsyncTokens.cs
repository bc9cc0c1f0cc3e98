/*
 * String constants for the async and BI token prefixes and the two BI areas.
 */
namespace WindowsApplication2.Common
{
	public static class cAsyncTokens
	{
		public const string prefix_Async = "async";

		public const string prefix_Bi = "BI";

		public const string Bi_Sales = "Sales";

		public const string Bi_Inventory = "Inventory";
	}
}
