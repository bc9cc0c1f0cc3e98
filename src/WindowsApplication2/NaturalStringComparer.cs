/*
 * Compares strings so that digit runs sort by value, e.g. "item2" before "item10".
 */
using System.Collections.Generic;

namespace WindowsApplication2
{
    public sealed class NaturalStringComparer : IComparer<string>
    {
        public int Compare(string a, string b)
        {
            return SafeNativeMethods.StrCmpLogicalW(a, b);
        }
    }
}
