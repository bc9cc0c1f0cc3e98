/*
 * Builds WebOrderDetail entities for incoming web order lines and tests whether one is usable. The
 * parameterless Create registers a new entity with the persistence manager and fills each field
 * with an empty, zero or null default. The two overloads call it first, then copy values from a
 * Magento sales order item or a Prestashop order line. The matching Inventory row supplies the tax
 * flag and item number, and the WebOrderHeader supplies the parent id.
 */
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.MagentoSoap;
using IdeaBlade.Persistence;

namespace WindowsApplication2.ApiClasses {
    public class cWebOrderDetail {

        public static WebOrderDetail Create(PersistenceManager pPersMgr) {
                WebOrderDetail lItem = pPersMgr.CreateEntity<WebOrderDetail>();
                // The id is generated before AddToManager, so the entity already has its key when
                // it joins the manager.
                pPersMgr.GenerateId(lItem, WebOrderDetail.IdEntityColumn);
                lItem.AddToManager();
                // Initial Values 
                lItem.ChosenColor = "";
                lItem.ChosenSize = "";
                lItem.CompanyCode = cCompany.CompanyCode;
                lItem.Description = "";
                lItem.ExtPrice = 0;
                lItem.InvWebFieldId = null;
                lItem.IsTaxable = false;
                lItem.ItemNum = null;
                lItem.KitGroupName = "";
                lItem.KitProductName = "";
                lItem.Price = 0;
                lItem.ProductId = "";
                lItem.ProductSku = "";
                lItem.Quantity = 0;
                lItem.ShippedQty = 0m;
                lItem.ShoppingCartRecId = "";
                lItem.WebName = "";
                lItem.WebOrderHeaderId = null;
                return lItem;
        }

        public static WebOrderDetail Create(PersistenceManager pPersMgr, WebOrderHeader pHeader, Inventory invItem, salesOrderItems pItem) {
            WebOrderDetail lItem = Create(pPersMgr);
            lItem.Description = pItem.name;
            lItem.ExtPrice = cConvert.ToDecimal(pItem.row_total);// in magento the number includes Tax
            lItem.IsTaxable = invItem.IsTaxable;
            lItem.ItemNum = invItem.ItemNum;
            lItem.ProductSku = pItem.sku;
            // Casting qty to long drops any fraction, so a line for 2.5 units is stored as 2.
            // ShippedQty starts equal to the ordered quantity.
            lItem.Quantity = cConvert.ToDecimal((long)pItem.qty);
            lItem.ShippedQty = cConvert.ToDecimal((long)pItem.qty);
            lItem.WebOrderHeaderId = pHeader.Id;
            // other values may need to be set later 

            return lItem;
        }

        public static WebOrderDetail Create(PersistenceManager pPersMgr, WebOrderHeader pHeader, Inventory invItem, cPrestashopOrderDetail pItem) {
            WebOrderDetail lItem = Create(pPersMgr);
            lItem.Description = pItem.Name;
            // Price goes into ExtPrice as it is. The unit Price field keeps its default of 0.
            lItem.ExtPrice = cConvert.ToDecimal(pItem.Price);
            lItem.IsTaxable = invItem.IsTaxable;
            lItem.ItemNum = invItem.ItemNum;
            lItem.ProductSku = pItem.itemRef;
            lItem.Quantity = cConvert.ToDecimal(pItem.Quantity);
            lItem.ShippedQty = cConvert.ToDecimal(pItem.Quantity);
            lItem.WebOrderHeaderId = pHeader.Id;
            // other values may need to be set later 

            return lItem;
        }

        /// <summary>
        /// A detail counts as missing when the reference is null, when it is the persistence
        /// layer's null entity, or when it has no CompanyCode. A freshly created detail passes only
        /// if cCompany.CompanyCode held a value when Create ran.
        /// </summary>
        public static bool isNullEntity(WebOrderDetail pItem) {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (!pItem.CompanyCode.HasValue) return true;
            return false;
        }
    }
}
