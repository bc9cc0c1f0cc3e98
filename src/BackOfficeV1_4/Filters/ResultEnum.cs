/*
 * Three results, valued 0, 1 and 2: cancel, toGrid and toReport.
 */
namespace BackOfficeV1_4.Filters
{
	public enum ResultEnum
	{
		cancel,
		toGrid,
		toReport
	}
}
