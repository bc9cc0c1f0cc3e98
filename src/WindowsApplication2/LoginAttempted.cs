/*
 * Declares a parameterless void delegate type for login attempt notifications.
 */
namespace WindowsApplication2
{
	public delegate void LoginAttempted();
}
