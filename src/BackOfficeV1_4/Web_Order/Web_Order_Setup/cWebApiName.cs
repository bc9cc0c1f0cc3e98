/*
 * Names of the supported web store APIs, compared with the configured WebApiName setting.
 */
using System;

namespace BackOfficeV1_4.Web_Order.Web_Order_Setup
{
    public class cWebApiName
    {
        public const String Api2Cart = "Api2Cart";
        public const String AspDotNetStorefront = "AspDotNetStorefront";
        public const String NOP_Commerce = "NOP Commerce";
        public const String None = "---None";
    }
}
