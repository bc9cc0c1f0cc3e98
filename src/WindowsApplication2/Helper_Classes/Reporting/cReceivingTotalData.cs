using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// A line of the receiving by department or by vendor report: what came in over the period
    /// for one department (the item's) or one vendor (the receiving's), its quantity and cost.
    /// </summary>
    public class cReceivingTotalData
    {
        /// <summary>The department's or the vendor's name.</summary>
        public string Name { get; set; }
        /// <summary>The vendor's short name (vendor totals only).</summary>
        public string VendorAbvName { get; set; }
        public decimal Quantity { get; set; }
        public decimal ExtCost { get; set; }

        /// <summary>The received lines of the period and stores (see cReceivingDetailData) summed by vendor (pByVendor) or by department, by name.</summary>
        public static List<cReceivingTotalData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores, bool pByVendor)
        {
            Dictionary<string, cReceivingTotalData> totals = new Dictionary<string, cReceivingTotalData>();
            foreach (ReceivingHeader receiving in cReceivingSummaryData.Receivings(pPersMgr, pStart, pEnd, pStores))
            {
                foreach (ReceivingDetail line in receiving.ReceivingDetails)
                {
                    if (line.IsReversed) continue;
                    string name;
                    if (pByVendor) name = receiving.VendorName;
                    else
                    {
                        Inventory item = line.Inventory;
                        name = cModelHelper.isNullEntity(item) ? "" : item.DepartmentName;
                    }
                    name = string.IsNullOrEmpty(cString.Trim(name)) ? "(None)" : cString.Trim(name);
                    cReceivingTotalData total;
                    if (!totals.TryGetValue(name, out total))
                    {
                        total = new cReceivingTotalData { Name = name, VendorAbvName = pByVendor ? receiving.VendorAbvName : "" };
                        totals.Add(name, total);
                    }
                    decimal quantity = cConvert.ToDecimal(line.Quantity);
                    total.Quantity += quantity;
                    total.ExtCost += quantity * cConvert.ToDecimal(line.Cost);
                }
            }
            return totals.Values.OrderBy(t => t.Name, StringComparer.OrdinalIgnoreCase).ToList();
        }
    }
}
