/*
 * Gives a natural string order that returns -1, 0 or 1. It calls the shell library routine when
 * that can be loaded and otherwise runs a managed comparison in the same sense.
 */
using System;
using System.Runtime.InteropServices;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// StrCmpLogicalW compares digit runs by value, so "item2" sorts before "item10". Where the
    /// system library is missing (not Windows), the same order is worked out here.
    /// </summary>
    internal static class SafeNativeMethods
    {
        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode, EntryPoint = "StrCmpLogicalW")]
        private static extern int NativeStrCmpLogicalW(string psz1, string psz2);

        /// <summary>
        /// Set after the first failed load, so later calls go straight to the managed comparison.
        /// </summary>
        private static bool noNative;

        public static int StrCmpLogicalW(string psz1, string psz2)
        {
            if (!noNative)
            {
                try { return NativeStrCmpLogicalW(psz1, psz2); }
                catch (DllNotFoundException) { noNative = true; }
                catch (EntryPointNotFoundException) { noNative = true; }
            }
            int i = 0, j = 0;
            while (i < psz1.Length && j < psz2.Length)
            {
                if (char.IsDigit(psz1[i]) && char.IsDigit(psz2[j]))
                {
                    int si = i, sj = j;
                    while (i < psz1.Length && char.IsDigit(psz1[i])) i++;
                    while (j < psz2.Length && char.IsDigit(psz2[j])) j++;
                    // Leading zeros are dropped and the longer digit run is the bigger number.
                    // "item10" against "item9" gives runs "10" and "9", lengths 2 and 1, so the
                    // result is 1. "07" and "7" are equal, and the scan goes on.
                    string a = psz1.Substring(si, i - si).TrimStart('0'), b = psz2.Substring(sj, j - sj).TrimStart('0');
                    if (a.Length != b.Length) return a.Length < b.Length ? -1 : 1;
                    int c = string.CompareOrdinal(a, b);
                    if (c != 0) return c < 0 ? -1 : 1;
                }
                else
                {
                    int c = string.Compare(psz1[i].ToString(), psz2[j].ToString(), StringComparison.CurrentCultureIgnoreCase);
                    if (c != 0) return c < 0 ? -1 : 1;
                    i++; j++;
                }
            }
            // When one string is a prefix of the other, the one with characters left sorts later;
            // equal remainders give 0.
            return (psz1.Length - i).CompareTo(psz2.Length - j);
        }
    }
}
