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
    /// The transfer reports' rows: one row a transfer and item, for the transfers dated in the
    /// period that leave or reach one of the stores (all stores when none is given), cancelled
    /// ones left out. Lines of one transfer with the same item are merged (quantities and costs
    /// added). The summary has one row a transfer with its units and cost.
    /// </summary>
    public class cTransferReportData
    {
        public string TransferNum { get; set; }
        public string StoreNameSource { get; set; }
        public string StoreNameDestination { get; set; }
        public DateTime TransferDateTime { get; set; }
        public DateTime? ShipTimeStamp { get; set; }
        public DateTime? ReceiveTimeStamp { get; set; }
        public string EmployeeName { get; set; }
        public string Status { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public long Quantity { get; set; }
        public decimal ExtCost { get; set; }

        /// <summary>The transfer as the detail report heads its lines: number, stores and date.</summary>
        public string TransferTitle
        {
            get { return string.Format("{0}   {1} to {2}   {3:d}", TransferNum, StoreNameSource, StoreNameDestination, TransferDateTime); }
        }

        public static List<cTransferReportData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(TransferHeader));
            query.AddClause(TransferHeaderDataRow.TransferDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddOrderBy(TransferHeaderDataRow.TransferDateTimeEntityColumn);
            List<cTransferReportData> rows = new List<cTransferReportData>();
            foreach (TransferHeader header in pPersMgr.GetEntities<TransferHeader>(query))
            {
                if (header.IsCanceled) continue;
                if (pStores != null && pStores.Count > 0 && !pStores.Contains(header.InvGroupIdSource)
                    && !(header.InvGroupIdDest.HasValue && pStores.Contains(header.InvGroupIdDest.Value)))
                    continue;
                var lines = new Dictionary<long, cTransferReportData>();
                foreach (TransferDetail detail in header.TransferDetails)
                {
                    // Lines without an item merge under item 0.
                    long itemNum = detail.ItemNum ?? 0;
                    long quantity = detail.Quantity ?? 0;
                    decimal cost = cConvert.ToDecimal(detail.Cost) * quantity;
                    cTransferReportData row;
                    if (lines.TryGetValue(itemNum, out row))
                    {
                        row.Quantity += quantity;
                        row.ExtCost += cost;
                        continue;
                    }
                    row = new cTransferReportData
                    {
                        TransferNum = cString.Trim(header.TransferNum),
                        StoreNameSource = StoreName(pPersMgr, header.InvGroupIdSource, detail.StoreNameSource ?? header.StoreNameSource),
                        StoreNameDestination = StoreName(pPersMgr, header.InvGroupIdDest, detail.StoreNameDestination),
                        TransferDateTime = header.TransferDateTime,
                        ShipTimeStamp = header.IsShipped ? header.ShipTimeStamp : (DateTime?)null,
                        ReceiveTimeStamp = header.IsReceived ? header.ReceiveTimeStamp : (DateTime?)null,
                        EmployeeName = UserName(pPersMgr, header.IsShipped ? header.ShipUser : header.EmployeeId),
                        Status = header.IsReceived ? "Received" : header.IsShipped ? "Shipped" : "Open",
                        Sku = cString.Trim(detail.Sku),
                        Description = cString.Trim(detail.Description),
                        Size = cString.Trim(detail.Size),
                        Attribute = cString.Trim(detail.Attribute),
                        Quantity = quantity,
                        ExtCost = cost
                    };
                    lines.Add(itemNum, row);
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>One row a transfer: its stores, date, sender and status, with its units and cost added up.</summary>
        public static List<cTransferReportData> Summarize(List<cTransferReportData> pLines)
        {
            return pLines.GroupBy(l => l.TransferNum).Select(g =>
            {
                cTransferReportData first = g.First();
                return new cTransferReportData
                {
                    TransferNum = first.TransferNum,
                    StoreNameSource = first.StoreNameSource,
                    StoreNameDestination = first.StoreNameDestination,
                    TransferDateTime = first.TransferDateTime,
                    ShipTimeStamp = first.ShipTimeStamp,
                    ReceiveTimeStamp = first.ReceiveTimeStamp,
                    EmployeeName = first.EmployeeName,
                    Status = first.Status,
                    Quantity = g.Sum(l => l.Quantity),
                    ExtCost = g.Sum(l => l.ExtCost)
                };
            }).ToList();
        }

        static string StoreName(PersistenceManager pPersMgr, long? pInvGroupId, string pDefault)
        {
            if (pInvGroupId.HasValue)
            {
                InvGroup store = pPersMgr.GetEntity<InvGroup>(new PrimaryKey(typeof(InvGroup), pInvGroupId.Value));
                if (store != null && !store.IsNullEntity) return cString.Trim(store.DisplayName);
            }
            return cString.Trim(pDefault);
        }

        static string UserName(PersistenceManager pPersMgr, long? pEmployeeId)
        {
            if (!pEmployeeId.HasValue || pEmployeeId == 0) return "";
            Employee employee = pPersMgr.GetEntity<Employee>(new PrimaryKey(typeof(Employee), pEmployeeId.Value));
            return employee == null || employee.IsNullEntity ? "" : cString.Trim(employee.UserName);
        }
    }
}
