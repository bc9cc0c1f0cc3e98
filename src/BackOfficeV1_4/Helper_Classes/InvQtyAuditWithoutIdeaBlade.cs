using System;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// One row of the inventory quantity audit read by SQL: a quantity change of an item at a store (old, new and delta quantity, its source document, who and when) with the item's codes.
    /// </summary>
    public class InvQtyAuditWithoutIdeaBlade
    {
        public string CategoryCode { get; set; }
        public long? DepartmentCode { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public string DocumentNumFull { get; set; }
        public long InvGroupId { get; set; }
        public long InvQtyId { get; set; }
        public long ItemNum { get; set; }
        public string LocationId { get; set; }
        public string ProgramName { get; set; }
        public long QtyDelta { get; set; }
        public long QtyNew { get; set; }
        public long QtyOld { get; set; }
        public bool? Reverse { get; set; }
        public string Sku { get; set; }
        public string Source { get; set; }
        public string StoreNum { get; set; }
        public DateTime? TimeStamp { get; set; }
        public string UserName { get; set; }
        public string VendorCode { get; set; }
    }
}

