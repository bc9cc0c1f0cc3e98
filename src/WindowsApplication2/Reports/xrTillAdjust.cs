/*
 * Lays out a period's till adjustments grouped by store, with station, tender type, reason and
 * amount. The rows are copied and ordered by store name and then by time before grouping, so each
 * store's adjustments print together in time order.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>The till adjustments (paid in, paid out and the like) of the period, by store, with their total.</summary>
    public class xrTillAdjust : xrListReport
    {
        public xrTillAdjust() : base("Till Adjust Report") { }

        public void SetupDataBindings(List<cTillAdjustData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            // Sorting a copy leaves the caller's list in its own order, and a null list becomes an
            // empty one.
            List<cTillAdjustData> rows = new List<cTillAdjustData>(pData ?? new List<cTillAdjustData>());
            // Store names compare ordinally, ignoring case, so "east" and "East" sort together.
            // Within a store the earlier DateTime comes first. List.Sort is not stable, so rows
            // equal on both keys may come out in any order.
            rows.Sort((a, b) => { int r = string.Compare(a.StoreName, b.StoreName, StringComparison.OrdinalIgnoreCase); return r != 0 ? r : a.DateTime.CompareTo(b.DateTime); });
            GroupBy("StoreName");
            Bind(rows,
                new Column("DateTime", "Date / Time", 150F),
                new Column("StationName", "Station", 100F),
                new Column("TenderType", "Type", 110F),
                new Column("Reason", "Reason", 290F),
                new Column("Amount", "Amount", 100F, "{0:c2}", true));
        }
    }
}
