using System;

namespace WindowsApplication2
{
    /// <summary>
    /// One line of a user-designed purchasing report: the purchase order's header (number, store,
    /// vendor, dates, status and totals) beside one of its items (number, description, quantities
    /// ordered and still due, cost). The report category screen offers these fields to a new
    /// purchasing report.
    /// </summary>
    public class cPOReportData
    {
        public string PoNumFull { get; set; }
        public string StoreName { get; set; }
        public string VendorCode { get; set; }
        public string VendorName { get; set; }
        public DateTime? OrderDateTime { get; set; }
        public DateTime? ShipByDate { get; set; }
        public DateTime? CancelDate { get; set; }
        public string Status { get; set; }
        public string Terms { get; set; }
        public decimal Freight { get; set; }
        public decimal? Total { get; set; }

        public string ItemNum { get; set; }
        public string Description { get; set; }
        public decimal Quantity { get; set; }
        public decimal QtyDue { get; set; }
        public decimal Cost { get; set; }

        /// <summary>Quantity ordered times cost.</summary>
        public decimal ExtCost { get { return Quantity * Cost; } }
    }
}
