/*
 * Declares a delegate type that takes one evMainForm argument and returns nothing.
 */
namespace WindowsApplication2
{
	public delegate void MainFormTrigger(evMainForm e);
}
