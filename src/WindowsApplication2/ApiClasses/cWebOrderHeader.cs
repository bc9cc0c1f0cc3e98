/*
 * Builds WebOrderHeader entities for orders pulled from web stores and tests whether one is
 * usable. The parameterless Create registers a new header with the persistence manager and sets
 * defaults. The two overloads start from it, then apply the store settings from cWebApi, and take
 * the order number, payment method and total from a Magento order entity or a Prestashop order.
 * Detail lines point back to the header through its Id, which Create generates.
 */
using Model;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.MagentoSoap;
using IdeaBlade.Persistence;

namespace WindowsApplication2.ApiClasses {
    public class cWebOrderHeader {
        public static WebOrderHeader Create(PersistenceManager pPersMgr) {
            WebOrderHeader lItem = pPersMgr.CreateEntity<WebOrderHeader>();
            pPersMgr.GenerateId(lItem, WebOrderHeader.IdEntityColumn);
            lItem.AddToManager();

            // Initial Values 
            lItem.BillingAddressId = null;
            lItem.BillingCustomerName = "";
            lItem.BillingPhone = "";
            lItem.CardNumberLast4 = "";
            lItem.CardType = "";
            lItem.CompanyCode = cCompany.CompanyCode;
            lItem.Currency = "";
            lItem.CustomerAddress1 = "";
            lItem.CustomerAddress2 = "";
            lItem.CustomerCity = "";
            lItem.CustomerCode = null;
            lItem.CustomerCountry = "";
            lItem.CustomerEmail = "";
            lItem.CustomerName = "";
            lItem.CustomerPhone = "";
            lItem.CustomerState = "";
            lItem.CustomerWebID = "";
            lItem.CustomerZip = "";
            lItem.EmployeeId = null;
            lItem.InvGroupId = null;
            lItem.IsAssigned = false;
            // New headers start as ship direct, shipped and ready to ship, with no order date.
            // Callers fill the customer, address, tax and shipping fields later.
            lItem.IsShipDirect = true;
            lItem.IsShipped = true;
            lItem.NameOnCard = "";
            lItem.OrderDate = null;
            lItem.OrderGUID = "";
            lItem.OrderNotes = "";
            lItem.OrderNumber = "";
            lItem.PaymentMethod = "";
            lItem.PickTicketPrinted = false;
            lItem.ReadyToShip = true;
            lItem.ShippedOn = null;
            lItem.ShippedVia = "";
            lItem.ShippingAddressId = null;
            lItem.ShippingCost = 0;
            lItem.ShippingCustomerName = "";
            lItem.ShippingMethod = "";
            lItem.ShippingPhone = "";
            lItem.ShippingTrackingNumber = "";
            lItem.SubTotal = 0;
            lItem.Tax = 0;
            lItem.Total = 0;
            lItem.WebCustomerId = "";
            return lItem;
        }

        public static WebOrderHeader Create(PersistenceManager pPersMgr, apiCustomorderInfoResponseEntity pOrder) {
            WebOrderHeader lItem = Create(pPersMgr);
            lItem.InvGroupId = cWebApi.DefaultInvGroupId;
            // When AutoAssignToStore is true, the header is created already assigned. The ship
            // form loads only headers with IsAssigned false, so it never lists such an order.
            lItem.IsAssigned = cWebApi.AutoAssignToStore;
            lItem.OrderNumber = pOrder.OrderNo;
            lItem.PaymentMethod = pOrder.PaymentMethod;
            lItem.Total = cConvert.ToDecimal(pOrder.GrandTotalAmount);
            // other values may need to be set later
            return lItem;
        }

        public static WebOrderHeader Create(PersistenceManager pPersMgr, cPrestashopOrder pOrder) {
            WebOrderHeader lItem = Create(pPersMgr);
            lItem.InvGroupId = cWebApi.DefaultInvGroupId;
            lItem.IsAssigned = cWebApi.AutoAssignToStore;
            lItem.OrderNumber = pOrder.Order;
            // Prestashop orders get an empty payment method, and only the paid total is copied
            // into Total.
            lItem.PaymentMethod = "";
            lItem.Total = cConvert.ToDecimal(pOrder.OrderTotalPaid);
            // other values may need to be set later
            return lItem;
        }

        /// <summary>
        /// This is the same test as for details: a null reference, the null entity, or a header
        /// without a CompanyCode all count as missing.
        /// </summary>
        public static bool isNullEntity(WebOrderHeader pItem) {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (!pItem.CompanyCode.HasValue) return true;
            return false;
        }
    }
}
