using BackOfficeV1_4.Web_Order.Api2Cart;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// The cart service's order line names: "Name - Color : Red, Size : M" is read as the product's
    /// name and its option values.
    /// </summary>
    public class A2cProductTests
    {
        /// <summary>a2cProduct.parseOrderProductName (the class is internal to the program).</summary>
        private static a2cOrderProduct Parse(string pName)
        {
            return (a2cOrderProduct)typeof(a2cOrderProduct).Assembly.GetType("BackOfficeV1_4.Web_Order.Api2Cart.a2cProduct")
                .GetMethod("parseOrderProductName").Invoke(null, new object[] { pName });
        }

        [Fact]
        public void AHyphenatedNameIsKeptWhole()
        {
            a2cOrderProduct product = Parse("T-Shirt - Color : Blue, Size : L");

            Assert.Equal("T-Shirt", product.Name);
            Assert.Equal("Blue", product.Color);
            Assert.Equal("L", product.Size);
        }
    }
}
