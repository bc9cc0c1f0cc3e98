/*
 * Three named SQL builder kinds, valued 0, 1 and 2 in order.
 */
namespace BackOfficeV1_4.Common.ModelInfo
{
	public enum eSqlBuilderType
	{
		allColumns,
		changesOnly,
		changesDelta
	}
}
