using System;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// One item change read by SQL for the markdown/sell-through report: the item, the old and new
    /// value as stored (text) and when it changed.
    /// </summary>
    public class InvChangeHistoryWithoutIdeaBlade
    {
        public long Id { get; set; }
        public long ItemNum { get; set; }
        public string FieldName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public DateTime? TimeStamp { get; set; }
    }
}
