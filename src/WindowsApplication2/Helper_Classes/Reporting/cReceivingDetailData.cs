using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// A line of the receiving detail: one item that came in on a receiving of the period, with
    /// its quantity and cost, under its receiving.
    /// </summary>
    public class cReceivingDetailData
    {
        /// <summary>The receiving the line belongs to: its number, order, vendor, store and date.</summary>
        public string Receiving { get; set; }
        public string ItemNumber { get; set; }
        public string VendorItemNum { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string DepartmentName { get; set; }
        public decimal Quantity { get; set; }
        public decimal Cost { get; set; }
        public decimal ExtCost { get; set; }

        /// <summary>The lines (not reversed) of the receivings of the period and stores (see cReceivingSummaryData.Receivings), receiving by receiving.</summary>
        public static List<cReceivingDetailData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            List<cReceivingDetailData> rows = new List<cReceivingDetailData>();
            foreach (ReceivingHeader receiving in cReceivingSummaryData.Receivings(pPersMgr, pStart, pEnd, pStores))
            {
                // A receiving without an order (received on its own) shows no order number.
                string title = "Receiving " + receiving.ReceivingNum + (string.IsNullOrEmpty(receiving.PoNumFull) ? "" : " - PO " + receiving.PoNumFull) + " - " + receiving.VendorName
                    + " - " + receiving.StoreName + " - " + receiving.ReceiveDateTime.ToShortDateString();
                foreach (ReceivingDetail line in receiving.ReceivingDetails)
                {
                    if (line.IsReversed) continue;
                    Inventory item = line.Inventory;
                    decimal quantity = cConvert.ToDecimal(line.Quantity), cost = cConvert.ToDecimal(line.Cost);
                    rows.Add(new cReceivingDetailData
                    {
                        Receiving = title,
                        ItemNumber = line.ItemNumber,
                        VendorItemNum = line.VendorItemNumber,
                        Description = line.Description,
                        Size = line.Size,
                        Attribute = line.Attribute,
                        DepartmentName = cModelHelper.isNullEntity(item) ? "" : item.DepartmentName,
                        Quantity = quantity,
                        Cost = cost,
                        ExtCost = quantity * cost
                    });
                }
            }
            return rows;
        }
    }
}
