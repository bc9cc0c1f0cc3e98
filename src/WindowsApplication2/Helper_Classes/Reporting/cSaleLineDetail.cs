using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// One row of the void, defective, lost sale and demo detail reports: an item at one store and
    /// the receipt lines of that kind over the report's dates added up (units, price, full price
    /// and cost). A receipt's type marks its lines; defective also takes the lines returned as
    /// defective (return type "2") on return receipts.
    /// </summary>
    public class cSaleLineDetail
    {
        const string DefectiveReturnType = "2";

        public cSaleLineDetail(ReceiptDetail pDetail)
        {
            StoreName = cString.Trim(pDetail.StoreName);
            ItemNumber = string.IsNullOrEmpty(cString.Trim(pDetail.Barcode)) ? cString.Trim(pDetail.ItemSku) : cString.Trim(pDetail.Barcode);
            Description = cString.Trim(pDetail.Description);
            DepartmentName = cString.Trim(pDetail.DepartmentName);
            VendorName = cString.Trim(pDetail.VendorName);
        }

        public string StoreName { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string DepartmentName { get; set; }
        public string VendorName { get; set; }
        public decimal Quantity { get; set; }
        public decimal ExtPrice { get; set; }
        /// <summary>What the units would have sold for at their original price.</summary>
        public decimal OrigExtPrice { get; set; }
        public decimal ExtCost { get; set; }

        /// <summary>Adds one receipt line: its units, its adjusted price, its full price and its cost (unit cost times units).</summary>
        public void Update(ReceiptDetail pDetail)
        {
            decimal qty = cConvert.ToDecimal(pDetail.Quantity);
            Quantity += qty;
            ExtPrice += pDetail.ExtPriceAdj;
            OrigExtPrice += cConvert.ToDecimal(pDetail.OrigPrice) * qty;
            ExtCost += cConvert.ToDecimal(pDetail.Cost) * qty;
        }

        /// <summary>
        /// The rows of the receipt type (eReceiptType.Void, Defective, LostSale or Demo) for the
        /// lines from pStart up to pEnd of the stores (inventory groups) given, all stores when none
        /// is given: one per store and item, by store and item number.
        /// </summary>
        public static List<cSaleLineDetail> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores, long pReceiptType)
        {
            bool defective = pReceiptType == eReceiptType.Defective;
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (pStores != null && pStores.Count > 0)
                query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            if (defective)
                query.AddClause(ReceiptDetail.ReceiptTypeEntityColumn, EntityQueryOp.In, new object[] { pReceiptType, eReceiptType.Return });
            else
                query.AddClause(ReceiptDetail.ReceiptTypeEntityColumn, EntityQueryOp.EQ, pReceiptType);

            var rows = new Dictionary<string, cSaleLineDetail>();
            foreach (ReceiptDetail detail in pPersMgr.GetEntities<ReceiptDetail>(query))
            {
                if (detail.ReceiptType == eReceiptType.Return && cString.Trim(detail.ReturnType) != DefectiveReturnType) continue;
                string key = detail.InvGroupId + "|" + detail.ItemNum;
                cSaleLineDetail row;
                if (!rows.TryGetValue(key, out row)) rows.Add(key, row = new cSaleLineDetail(detail));
                row.Update(detail);
            }
            var list = new List<cSaleLineDetail>(rows.Values);
            list.Sort((a, b) =>
            {
                int c = string.Compare(a.StoreName, b.StoreName, StringComparison.CurrentCultureIgnoreCase);
                return c != 0 ? c : string.Compare(a.ItemNumber, b.ItemNumber, StringComparison.CurrentCultureIgnoreCase);
            });
            return list;
        }
    }
}
