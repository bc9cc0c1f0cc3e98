using System;
using System.Xml.Serialization;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The file of pending real-time quantity updates that cQtyXml writes and reads back: blocks
    /// of updates, one block per company.
    /// </summary>
    [XmlRoot("RealTimeXml")]
    public class RealTimeXml
    {
        [XmlElement("InvQtyUpdate")]
        public RealTimeInvQtyUpdate[] InvQtyUpdate { get; set; }
    }

    /// <summary>One company's pending quantity updates.</summary>
    public class RealTimeInvQtyUpdate
    {
        public long CompanyCode { get; set; }

        [XmlElement("QtyUpdate")]
        public RealTimeQtyUpdate[] QtyUpdate { get; set; }
    }

    /// <summary>
    /// One pending change of an item's on-hand quantity at a store, with what caused it (as the
    /// quantity updates name it: the source and where it was made).
    /// </summary>
    public class RealTimeQtyUpdate
    {
        public long ItemNum { get; set; }
        public long InvGroupId { get; set; }
        public long Qty { get; set; }
        public string Source { get; set; }
        public string CreationPoint { get; set; }
        public DateTime TimeStamp { get; set; }
    }
}
