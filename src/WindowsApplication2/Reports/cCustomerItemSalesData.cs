/*
 * Accumulates one customer's purchases of one item as a report row. Each public constructor copies
 * the customer and item facts from a first line, then adds that line's figures through the
 * matching Update overload. Later lines for the same customer and item can be added with Update on
 * the existing row. Receipt and sales-order lines get their extended cost from unit cost times
 * quantity; service lines supply an extended cost directly.
 */
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One row of the customer/item sales reports: what one customer bought of one item over the
    /// report's dates, summed over receipt, service and sales-order lines.
    /// </summary>
    public class cCustomerItemSalesData
    {
        /// <summary>
        /// Private, so a row is only ever created from one of the three line types. pCustomer is
        /// read directly and so must not be null.
        /// </summary>
        cCustomerItemSalesData(Customer pCustomer, long? itemNum, Inventory pItem, string description)
        {
            CustomerCode = pCustomer.CustomerCode;
            CustomerId = pCustomer.CustomerId;
            FullName = pCustomer.FullName;
            CustCompany = pCustomer.Company;
            Phone = pCustomer.Phone;
            Mobile = pCustomer.Mobile;
            Email = pCustomer.Email;
            ItemNum = itemNum;
            // Description comes from the line itself, not from the inventory record.
            Description = description;
            // Item facts come from the inventory record; a line whose item is gone keeps them blank.
            if (pItem != null && !pItem.IsNullEntity)
            {
                Sku = pItem.Sku;
                Description2 = pItem.Description2;
                Size = pItem.Size;
                Attribute = pItem.Attribute;
                Attribute2 = pItem.Attribute2;
            }
        }

        /// <summary>
        /// Chains to the private constructor for the identity fields, then calls Update, so a new
        /// row already counts its first line.
        /// </summary>
        public cCustomerItemSalesData(Customer pCustomer, ReceiptDetail pDetail)
            : this(pCustomer, pDetail.ItemNum, pDetail.Inventory, pDetail.Description) { Update(pDetail); }
        public cCustomerItemSalesData(Customer pCustomer, ServiceDetail pDetail)
            : this(pCustomer, pDetail.ItemNum, pDetail.Inventory, pDetail.Description) { Update(pDetail); }
        public cCustomerItemSalesData(Customer pCustomer, SODetail pDetail)
            : this(pCustomer, pDetail.ItemNum, pDetail.Inventory, pDetail.Description) { Update(pDetail); }

        /// <summary>Adds a line: its quantity, its price and its cost (unit cost times quantity).</summary>
        public void Update(ReceiptDetail pDetail)
        {
            decimal qty = cConvert.ToDecimal(pDetail.Quantity);
            QtySold += qty;
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPrice);
            // Unit cost times quantity. For example, a cost of 2.50 and a quantity of 4 adds
            // 10.00; a negative quantity subtracts.
            ExtCost += cConvert.ToDecimal(pDetail.Cost) * qty;
        }
        public void Update(ServiceDetail pDetail)
        {
            QtySold += cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPrice);
            // Service lines add their extended cost as given, without multiplying by quantity.
            ExtCost += pDetail.ExtCost;
        }
        public void Update(SODetail pDetail)
        {
            decimal qty = cConvert.ToDecimal(pDetail.Quantity);
            QtySold += qty;
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPrice);
            ExtCost += cConvert.ToDecimal(pDetail.Cost) * qty;
        }

        public long CustomerCode { get; set; }
        public string CustomerId { get; set; }
        public string FullName { get; set; }
        public string CustCompany { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public long? ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        /// <summary>
        /// Running totals that start at zero and grow with every line passed to Update.
        /// </summary>
        public decimal QtySold { get; set; }
        public decimal ExtPrice { get; set; }
        public decimal ExtCost { get; set; }
    }
}
