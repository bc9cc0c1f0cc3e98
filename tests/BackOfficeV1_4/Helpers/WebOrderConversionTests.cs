/*
 * Gives a.2cInterface nothing to fetch: it feeds hand-built cart-service orders straight to
 * a2cInterface.ConvertToWebOrder over a fresh manager set as Form1.mPersMgr, and checks the
 * entities returned. The header must carry the order number as text, the store key as its GUID,
 * the joined customer name, the shipping city and state code, and the parsed total. The line must
 * point at that header and carry the product model as its SKU. A second conversion of an order
 * number already converted must return nothing.
 */
using System.Linq;
using BackOfficeV1_4;
using BackOfficeV1_4.Web_Order.Api2Cart;
using Json = BackOfficeV1_4.Web_Order.Api2Cart.Json;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// The web-order poll's conversion of cart-service orders: each order not yet on file becomes a
    /// web order header with its customer, shipping address and totals, and one line per product.
    /// </summary>
    [Collection("Screens")]
    public class WebOrderConversionTests
    {
        /// <summary>
        /// One order with a single customer, shipping address, total set and product. Totals arrive
        /// as strings, while the product's price and quantity are decimals.
        /// </summary>
        private static Json.Order Order(long number)
        {
            return new Json.Order
            {
                order_id = number,
                store_Key = "KEY-1",
                apiStoreName = "Main Shop",
                create_at = "2024-05-02 10:30:00",
                customer = new[] { new Json.OrderCustomer { first_name = "Ann", last_name = "Lee", email = "ann@example.com" } },
                shipping_address = new[] { new Json.Shipping_Address { address1 = "1 Main St", city = "Harbor", postcode = "12345", state = new Json.AddressState { code = "ME" } } },
                total = new[] { new Json.OrderTotal { subtotal_ex_tax = "20.00", total_tax = "1.50", shipping_ex_tax = "5.00", total = "26.50" } },
                order_products = new[] { new Json.OrderProducts { product = new[] {
                    new Json.OrderProduct { product_id = "77", model = "BOOT-9", name = "Boot", price = 10m, quantity = 2m } } } },
            };
        }

        [Fact]
        public void NewOrderBecomesHeaderAndLines()
        {
            Form1.mPersMgr = new PersistenceManager(false);

            // The result mixes headers and lines, so OfType separates them by entity type.
            var created = a2cInterface.ConvertToWebOrder(new[] { Order(1001) });

            WebOrderHeader header = created.OfType<WebOrderHeader>().Single();
            Assert.Equal("1001", header.OrderNumber);
            Assert.Equal("KEY-1", header.OrderGUID);
            Assert.Equal("Ann Lee", header.CustomerName);
            Assert.Equal("Harbor", header.CustomerCity);
            Assert.Equal("ME", header.CustomerState);
            // The total string "26.50" is expected back as the decimal 26.50.
            Assert.Equal(26.50m, header.Total);
            WebOrderDetail line = created.OfType<WebOrderDetail>().Single();
            Assert.Equal(header.Id, line.WebOrderHeaderId);
            Assert.Equal("BOOT-9", line.ProductSku);
            // The extended price is the product's price times its quantity: 10 × 2 = 20.
            Assert.Equal(20m, line.ExtPrice);
        }

        [Fact]
        public void OrderAlreadyOnFileIsNotConvertedAgain()
        {
            Form1.mPersMgr = new PersistenceManager(false);
            // The first conversion runs on the same manager as the second, so the header it made
            // is already known when the second call runs.
            a2cInterface.ConvertToWebOrder(new[] { Order(1002) });

            Assert.Empty(a2cInterface.ConvertToWebOrder(new[] { Order(1002) }));
        }
    }
}
