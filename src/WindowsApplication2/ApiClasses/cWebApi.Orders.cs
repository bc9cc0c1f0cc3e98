using System;
using System.Linq;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.ApiClasses
{
    public static partial class cWebApi
    {
        /// <summary>
        /// Reads the orders the web store shipped since the last read from the set service
        /// (Prestashop or Magento) and adds each one not on file yet, with its lines for the items
        /// known here (by barcode or SKU). Asked for by hand (pManual), it says how many came.
        /// </summary>
        public static int GetNewShippedOrders(PersistenceManager pPersMgr, bool pManual)
        {
            int added = 0;
            if (provider == "Prestashop")
            {
                EntityList<Entity> created = new EntityList<Entity>();
                foreach (cPrestashopOrder order in cPrestashop.GetNewOrders() ?? new System.Collections.Generic.List<cPrestashopOrder>())
                {
                    if (String.IsNullOrEmpty(order.Order)) continue;
                    RdbQuery query = new RdbQuery(typeof(WebOrderHeader));
                    query.AddClause(cPersistenceHelper.CompanyCodeClause);
                    query.AddClause(WebOrderHeaderDataRow.OrderNumberEntityColumn, EntityQueryOp.EQ, order.Order);
                    if (pPersMgr.GetEntities<WebOrderHeader>(query).Count > 0) continue;

                    WebOrderHeader header = cWebOrderHeader.Create(pPersMgr, order);
                    created.Add(header);
                    foreach (cPrestashopOrderDetail line in order.detailList ?? new System.Collections.Generic.List<cPrestashopOrderDetail>())
                    {
                        if (!line.hasData) continue;
                        Inventory item = FindItem(pPersMgr, line.Barcode) ?? FindItem(pPersMgr, line.Reference);
                        if (item == null) continue;
                        created.Add(cWebOrderDetail.Create(pPersMgr, header, item, line));
                    }
                    added++;
                }
                if (created.Count > 0) cPersistenceHelper.SaveChanges_Catch(pPersMgr, created);
            }
            else if (provider == "Magento")
            {
                added = cMagento.GetNewOrders(pPersMgr);
            }
            if (pManual) XtraMessageBox.Show(String.Format("{0} new web order(s).", added));
            return added;
        }

        /// <summary>The company's item with this SKU or barcode, or null.</summary>
        private static Inventory FindItem(PersistenceManager pPersMgr, string pCode)
        {
            if (String.IsNullOrWhiteSpace(pCode)) return null;
            string code = pCode.Trim();
            Inventory item = pPersMgr.GetEntities<Inventory>().FirstOrDefault(i => i.CompanyCode == cCompany.CompanyCode && string.Equals((i.Sku ?? "").Trim(), code, StringComparison.OrdinalIgnoreCase));
            if (item != null) return item;
            Barcodes barcode = pPersMgr.GetEntities<Barcodes>().FirstOrDefault(b => b.CompanyCode == cCompany.CompanyCode && b.Barcode == code);
            return barcode == null ? null : pPersMgr.GetEntities<Inventory>().FirstOrDefault(i => i.ItemNum == barcode.ItemNum);
        }
    }
}
