using System;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// One row of the InvChangeHistoryView view: an item's recorded change (field, old and new value, who and when) with the item's descriptions and costs, as the price-change reports read it.
    /// </summary>
    public class InvChangeHistoryView
    {
        public decimal Cost { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public String FieldName { get; set; }
        public Int64 ItemNum { get; set; }
        public decimal LastCost { get; set; }
        public DateTime? LastRcvd { get; set; }
        public String NewValue { get; set; }
        public String OldValue { get; set; }
        public string Sku { get; set; }
        public DateTime? TimeStamp { get; set; }
        public String UserName { get; set; }
    }
}

