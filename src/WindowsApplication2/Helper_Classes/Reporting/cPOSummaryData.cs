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
    /// A line of the PO summary: one purchase order made in the period for one of the stores, with
    /// the quantities ordered and still due and the cost of its lines.
    /// </summary>
    public class cPOSummaryData
    {
        public string StoreName { get; set; }
        public string PONumber { get; set; }
        public string VendorName { get; set; }
        public DateTime? OrderDateTime { get; set; }
        public DateTime? CancelDate { get; set; }
        public string Status { get; set; }
        public string CreatedBy { get; set; }
        public decimal Quantity { get; set; }
        public decimal QtyDue { get; set; }
        public decimal TotalCost { get; set; }

        /// <summary>The purchase orders of the period and stores, by store and number, each with its lines' totals.</summary>
        public static List<cPOSummaryData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            List<cPOSummaryData> rows = new List<cPOSummaryData>();
            foreach (POHeader po in Orders(pPersMgr, pStart, pEnd, pStores))
            {
                Employee emp = po.Employee;
                cPOSummaryData row = new cPOSummaryData
                {
                    StoreName = po.StoreName,
                    PONumber = PoNumber(po),
                    VendorName = po.VendorName,
                    OrderDateTime = po.OrderDateTime,
                    CancelDate = po.CancelDate,
                    Status = cString.Trim(po.Status),
                    CreatedBy = cModelHelper.isNullEntity(emp) ? "" : emp.UserName
                };
                foreach (PODetail line in po.PODetails)
                {
                    row.Quantity += cConvert.ToDecimal(line.Quantity);
                    row.QtyDue += cConvert.ToDecimal(line.QtyDue);
                    row.TotalCost += cConvert.ToDecimal(line.Cost) * cConvert.ToDecimal(line.Quantity);
                }
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// The company's active purchase orders created from the start day through the end day
        /// whose store (the store of their location) is one of pStores (all when none is given; an
        /// order without a location shows with every choice), by store and number.
        /// </summary>
        internal static List<POHeader> Orders(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(POHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(POHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.Between, pStart.Date, pEnd.Date.AddDays(1).AddMilliseconds(-3));
            query.AddSpan(EntityRelations.POHeader_PODetail);
            bool allStores = pStores == null || pStores.Count == 0;
            return pPersMgr.GetEntities<POHeader>(query)
                .Where(po => !po.Inactive && (allStores || cPoHelper.GetInvGroupId(po) == null || pStores.Contains(cPoHelper.GetInvGroupId(po).Value)))
                .OrderBy(po => po.StoreName).ThenBy(po => po.PONum).ToList();
        }

        /// <summary>The order's full number, or its number when it has none.</summary>
        internal static string PoNumber(POHeader pOrder)
        {
            return string.IsNullOrEmpty(pOrder.PoNumFull) ? pOrder.PONum.ToString() : pOrder.PoNumFull;
        }
    }
}
