using System;
using Model;

namespace WindowsApplication2.ExportSetFiles {
    public class cExportStoreTotals {
        public cExportStoreTotals() {
            this.InvGroupId = null;
            // Text fields start empty rather than null.
            this.StoreName = "";
            // Date defaults to midnight of the local day on which the object is built, not the
            // time of export.
            this.Date = DateTime.Today;
            this.TenderType = "";

            this.SubTotal = decimal.Zero;
        }

        /// <summary>
        /// InventoryGroup Id.
        /// A value of null means we don't know or don't need the information
        /// </summary>
        public Nullable<long> InvGroupId { get; set; }

        public string StoreName { get; set; }

        public DateTime Date { get; set; }

        public string TenderType { get; set; }

        public decimal SubTotal { get; set; }
    }
}
