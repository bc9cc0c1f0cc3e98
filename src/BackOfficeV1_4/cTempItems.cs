/*
 * Declares an empty internal class with no fields or methods.
 */
namespace BackOfficeV1_4
{
	class cTempItems
	{
	}
}
