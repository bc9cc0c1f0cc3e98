/*
 * Two Ar statement layouts: Normal (0, the default) and Simple.
 */
namespace WindowsApplication2.Helper_Classes.Reporting
{
	public enum eArStatementLayout
	{
		Normal,
		Simple
	}
}
