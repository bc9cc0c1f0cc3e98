/*
 * Imports StrCmpLogicalW from shlwapi, which compares strings treating digit runs as numbers, so
 * "a2" sorts before "a10".
 */
using System.Runtime.InteropServices;

namespace WindowsApplication2
{
	internal static class SafeNativeMethods
	{
		[DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
		public static extern int StrCmpLogicalW(string psz1, string psz2);
	}
}
