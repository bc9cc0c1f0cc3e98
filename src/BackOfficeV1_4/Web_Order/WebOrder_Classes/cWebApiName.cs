/*
 * Holds fixed string names for the web order API choices, with None marking no API.
 */
namespace BackOfficeV1_4.Web_Order.WebOrder_Classes
{
    public class cWebApiName
    {
        public const string Api2Cart = "Api2Cart";
        public const string AspDotNetStorefront = "AspDotNetStorefront";
        public const string NOP_Commerce = "NOP Commerce";
        public const string None = "---None";
    }
}
