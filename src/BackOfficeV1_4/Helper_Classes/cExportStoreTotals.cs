/*
 * Holds one store's subtotal for a tender type on a date, with an optional InvGroupId; new
 * instances default to today, empty strings, zero and no group.
 */
using System;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cExportStoreTotals
    {
        public cExportStoreTotals() {
            InvGroupId = null;
            StoreName = "";
            Date = DateTime.Today;
            TenderType = "";
            SubTotal = 0;
        }

        public long? InvGroupId { get; set; }
        public string StoreName { get; set; }
        public DateTime Date { get; set; }
        public string TenderType { get; set; }
        public decimal SubTotal { get; set; }
    }
}
