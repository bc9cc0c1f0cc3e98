/*
 * Orders pick ticket rows by their first item location, passing both locations to StrCmpLogicalW.
 */
namespace BackOfficeV1_4.Reports;

using System.Collections.Generic;



using BackOfficeV1_4.Helper_Classes;

public sealed class cPickTicketDataSort : IComparer<cPickTicketData>
{
    public int Compare(cPickTicketData a, cPickTicketData b)
    {
        // A null location becomes an empty string, so the comparison never receives null.
        var x = a.ItemLoc1 ?? "";
        var y = b.ItemLoc1 ?? "";
        return SafeNativeMethods.StrCmpLogicalW(x, y);
    }
}
