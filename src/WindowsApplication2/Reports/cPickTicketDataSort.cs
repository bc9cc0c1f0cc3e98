/*
 * Orders pick ticket rows by their ItemLoc1 location, comparing the strings with StrCmpLogicalW.
 */
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Reports
{
    public sealed class cPickTicketDataSort : IComparer<cPickTicketData>
    {
        public int Compare(cPickTicketData a, cPickTicketData b)
        {
            // A null location is compared as an empty string, so StrCmpLogicalW never receives
            // null.
            string ItemLoc1_a = a.ItemLoc1 == null ? "" : a.ItemLoc1;
            string ItemLoc1_b = b.ItemLoc1 == null ? "" : b.ItemLoc1;
            return SafeNativeMethods.StrCmpLogicalW(ItemLoc1_a, ItemLoc1_b);
        }
    }
}
