namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One row of the just-in-time review grid (xJustInTime): an item at a store with its
    /// quantities on hand, on order, received and sold against its min/max levels.
    /// </summary>
    public class cJustInTimeData
    {
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string StoreName { get; set; }
        public decimal? QtyOnHand { get; set; }
        public decimal? QtyOnOrder { get; set; }
        public decimal? QtyRcvd { get; set; }
        public decimal? QtySold { get; set; }
        public decimal? Max { get; set; }
        public decimal? Min { get; set; }
    }
}
