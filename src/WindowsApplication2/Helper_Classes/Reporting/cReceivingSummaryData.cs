using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// A line of the receiving summary: one receiving of the period at one of the stores, with
    /// the quantity of its lines and its freight and total cost.
    /// </summary>
    public class cReceivingSummaryData
    {
        public string StoreName { get; set; }
        public long ReceivingNumber { get; set; }
        public string PONumber { get; set; }
        public string VendorName { get; set; }
        public DateTime ReceiveDate { get; set; }
        public string InvoiceNum { get; set; }
        public string CreatedBy { get; set; }
        public decimal Quantity { get; set; }
        public decimal TotalFreight { get; set; }
        public decimal TotalCost { get; set; }

        /// <summary>The receivings of the period and stores that brought something in, by store and date.</summary>
        public static List<cReceivingSummaryData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            List<cReceivingSummaryData> rows = new List<cReceivingSummaryData>();
            foreach (ReceivingHeader receiving in Receivings(pPersMgr, pStart, pEnd, pStores))
            {
                Employee emp = receiving.Employee;
                cReceivingSummaryData row = new cReceivingSummaryData
                {
                    StoreName = receiving.StoreName,
                    ReceivingNumber = receiving.ReceivingNum,
                    PONumber = receiving.PoNumFull,
                    VendorName = receiving.VendorName,
                    ReceiveDate = receiving.ReceiveDateTime,
                    InvoiceNum = receiving.InvoiceNum,
                    CreatedBy = cModelHelper.isNullEntity(emp) ? "" : emp.UserName,
                    TotalFreight = cConvert.ToDecimal(receiving.TotalFreight),
                    TotalCost = cConvert.ToDecimal(receiving.TotalCost)
                };
                foreach (ReceivingDetail line in receiving.ReceivingDetails)
                    if (!line.IsReversed) row.Quantity += cConvert.ToDecimal(line.Quantity);
                // A receiving of nothing (a credit with the same number, say) is left out.
                if (row.Quantity != 0) rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// The receivings (not reversed) from the start day through the end day whose store (the
        /// store of their location) is one of pStores (all when none is given), by store and date.
        /// </summary>
        internal static List<ReceivingHeader> Receivings(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(ReceivingHeader));
            query.AddClause(ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.Between, pStart.Date, pEnd.Date.AddDays(1).AddMilliseconds(-3));
            query.AddSpan(EntityRelations.ReceivingHeader_ReceivingDetail);
            bool allStores = pStores == null || pStores.Count == 0;
            return pPersMgr.GetEntities<ReceivingHeader>(query)
                .Where(r => !r.IsReversed && (allStores || pStores.Contains(cReceivingHeader.InvGroupId(r))))
                .OrderBy(r => r.StoreName).ThenBy(r => r.ReceiveDateTime).ThenBy(r => r.ReceivingNum).ToList();
        }
    }
}
