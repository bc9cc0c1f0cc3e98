/*
 * Declares a parameterless void delegate type for customer list refresh callbacks.
 */
namespace WindowsApplication2
{
	public delegate void CustomerListRefresh();
}
