/*
 * Outcomes of editing an item: Cancel (0), Save, Next or Previous.
 */
namespace WindowsApplication2
{
	public enum cEditItemResult
	{
		Cancel,
		Save,
		Next,
		Previous
	}
}
