/*
 * Builds a web order's printout on the shared printout layout in one pass through
 * SetupDataBindings. Header text goes into a left block (billing name, contact, ship-to name and
 * address, notes) and a right block (order number, date, shipping and payment method). A
 * seven-column grid is then described with SetColumns and filled from a copy of the order's detail
 * lines. Four money totals are added to the footer last.
 */
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports.WebOrder
{
    /// <summary>
    /// Web order receipt: order number and date, billing customer, shipping name, address and
    /// method, payment; one line per item (SKU, description, size/color, quantity, price,
    /// extended price); subtotal, shipping, tax and total.
    /// </summary>
    public class xtraWebReceipt : xrPrintoutBase
    {
        public void SetupDataBindings(WebOrderHeader pHeader)
        {
            xlTitle.Text = "Web Order";
            DisplayName = "Web Order " + pHeader.OrderNumber;
            AddLeft("Bill to: " + pHeader.BillingCustomerName, true);
            AddLeft(pHeader.CustomerEmail);
            AddLeft(pHeader.CustomerPhone);
            // The ship-to name falls back to CustomerName when ShippingCustomerName is null, empty
            // or only whitespace.
            AddLeft("Ship to: " + (string.IsNullOrWhiteSpace(pHeader.ShippingCustomerName) ? pHeader.CustomerName : pHeader.ShippingCustomerName), true);
            AddLeft(pHeader.CustomerAddress1);
            AddLeft(pHeader.CustomerAddress2);
            // City, state, zip and country are joined by single spaces and then trimmed, so
            // missing parts at either end leave no stray blanks. A missing middle part still
            // leaves a double space, e.g. "Austin  78701 US" when the state is null.
            AddLeft((pHeader.CustomerCity + " " + pHeader.CustomerState + " " + pHeader.CustomerZip + " " + pHeader.CustomerCountry).Trim());
            AddLeft(pHeader.OrderNotes);
            AddRight("Order #: " + pHeader.OrderNumber);
            // An order without a date passes null instead of a date string.
            AddRight(pHeader.OrderDate.HasValue ? pHeader.OrderDate.Value.ToShortDateString() : null);
            // The "Ship via:" line becomes null when no shipping method is set.
            AddRight(string.IsNullOrWhiteSpace(pHeader.ShippingMethod) ? null : "Ship via: " + pHeader.ShippingMethod);
            // Reads e.g. "Paid by: Card ...1234". The card suffix is dropped when CardNumberLast4
            // is blank, and the whole line is null when PaymentMethod is blank.
            AddRight(string.IsNullOrWhiteSpace(pHeader.PaymentMethod) ? null : "Paid by: " + pHeader.PaymentMethod + (string.IsNullOrWhiteSpace(pHeader.CardNumberLast4) ? "" : " ..." + pHeader.CardNumberLast4));
            // Each Col gives the header, the WebOrderDetail property shown, the width, and for the
            // numeric columns a format and a true flag. "{0:0.##}" prints a quantity of 3 as "3"
            // and 2.5 as "2.5"; the money columns always show two decimals.
            SetColumns(
                new Col("SKU", "ItemSku", 110f),
                new Col("Description", "ItemDescription", 230f),
                new Col("Size", "ChosenSize", 60f),
                new Col("Color", "ChosenColor", 60f),
                new Col("Qty", "Quantity", 50f, "{0:0.##}", true),
                new Col("Price", "Price", 70f, "{0:0.00}", true),
                new Col("Amount", "ExtPrice", 70f, "{0:0.00}", true));
            // The order's details are copied into a new EntityList, and that list is what gets
            // bound.
            EntityList<WebOrderDetail> lines = new EntityList<WebOrderDetail>();
            lines.AddRange(pHeader.WebOrderDetails);
            BindLines(lines);
            // A null subtotal, shipping, tax or total prints as 0.00 rather than blank. Only the
            // Total line passes the extra true argument.
            AddFooter("Subtotal", (pHeader.SubTotal ?? 0M).ToString("0.00"));
            AddFooter("Shipping", (pHeader.ShippingCost ?? 0M).ToString("0.00"));
            AddFooter("Tax", (pHeader.Tax ?? 0M).ToString("0.00"));
            AddFooter("Total", (pHeader.Total ?? 0M).ToString("0.00"), true);
        }
    }
}
