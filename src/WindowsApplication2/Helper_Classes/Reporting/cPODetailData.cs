using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// A line of the PO detail: one item of a purchase order made in the period, with what was
    /// ordered, what is still due and its cost, under its order.
    /// </summary>
    public class cPODetailData
    {
        /// <summary>The order the line belongs to: its number, vendor and store.</summary>
        public string PurchaseOrder { get; set; }
        public string ItemNumber { get; set; }
        public string VendorItemNum { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public decimal Quantity { get; set; }
        public decimal QtyDue { get; set; }
        public decimal Cost { get; set; }
        public decimal ExtCost { get; set; }

        /// <summary>The lines of the purchase orders of the period and stores (see cPOSummaryData.Orders), order by order.</summary>
        public static List<cPODetailData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            List<cPODetailData> rows = new List<cPODetailData>();
            foreach (POHeader po in cPOSummaryData.Orders(pPersMgr, pStart, pEnd, pStores))
            {
                string order = "PO " + cPOSummaryData.PoNumber(po) + " - " + po.VendorName + " - " + po.StoreName;
                foreach (PODetail line in po.PODetails)
                {
                    decimal quantity = cConvert.ToDecimal(line.Quantity), cost = cConvert.ToDecimal(line.Cost);
                    rows.Add(new cPODetailData
                    {
                        PurchaseOrder = order,
                        ItemNumber = line.ItemNumber,
                        VendorItemNum = line.VendorItemNumber,
                        Description = line.Description,
                        Size = line.ItemSize,
                        Attribute = line.ItemAttribute,
                        Quantity = quantity,
                        QtyDue = cConvert.ToDecimal(line.QtyDue),
                        Cost = cost,
                        ExtCost = quantity * cost
                    });
                }
            }
            return rows;
        }
    }
}
