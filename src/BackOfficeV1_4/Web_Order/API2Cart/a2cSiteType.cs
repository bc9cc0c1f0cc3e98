/*
 * Supplies the fixed table of shopping-cart platforms, pairing each cart identifier with a display
 * name. BuildList creates a new list of 33 entries on each call, and nothing is cached or shared.
 * Callers can therefore change the returned list without affecting later calls.
 */
#region using
using System;
using System.Collections.Generic;
#endregion

namespace BackOfficeV1_4.Web_Order.API2Cart
{
    public class a2cSiteType
    {
        /// <summary>
        /// cartId is the identifier form and siteType the human-readable name, and both are stored
        /// unchanged.
        /// </summary>
        public a2cSiteType(string cartId, string siteType)
        {
            this.CartId = cartId;
            this.SiteType = siteType;
        }

        /// <summary>
        /// Entries are added in alphabetical order of display name, ignoring case, and the returned
        /// list keeps that order.
        /// </summary>
        public static System.Collections.Generic.List<a2cSiteType> BuildList()
        {
            List<a2cSiteType> list = new List<a2cSiteType>();

            // Identifiers and names differ in spelling and case: "Cscart" pairs with "CS-Cart" and
            // "Oscommerce22ms2" with "osCommerce". Code that matches a stored value must therefore
            // compare it against the field it was saved from.
            list.Add(new a2cSiteType("3DCartApi", "3DCart"));
            list.Add(new a2cSiteType("AceShop", "ACEShop"));
            list.Add(new a2cSiteType("AspDotNetStorefront", "AspDotNetStorefront"));
            list.Add(new a2cSiteType("BigcommerceApi", "Bigcommerce"));
            list.Add(new a2cSiteType("Cscart", "CS-Cart"));
            list.Add(new a2cSiteType("Cubecart", "CubeCart"));
            list.Add(new a2cSiteType("Demandware", "Demandware"));
            list.Add(new a2cSiteType("Intespire", "Interspire"));
            list.Add(new a2cSiteType("JooCart", "JooCart"));
            list.Add(new a2cSiteType("LemonStand", "LemonStand"));
            list.Add(new a2cSiteType("CreLoaded", "Loaded Commerce"));
            list.Add(new a2cSiteType("Magento1212", "Magento"));
            list.Add(new a2cSiteType("MagentoGo", "MagentoGo"));
            list.Add(new a2cSiteType("MijoShop", "MijoShop"));
            list.Add(new a2cSiteType("MobicartApi", "MobiCart"));
            list.Add(new a2cSiteType("Opencart14", "OpenCart"));
            list.Add(new a2cSiteType("Oscmax2", "osCMax"));
            list.Add(new a2cSiteType("Oscommerce22ms2", "osCommerce"));
            list.Add(new a2cSiteType("Pinnacle", "Pinnacle Cart"));
            list.Add(new a2cSiteType("Prestashop", "PrestaShop"));
            list.Add(new a2cSiteType("SSPremium", "Shop-Secret Premium"));
            list.Add(new a2cSiteType("Shopify", "Shopify"));
            list.Add(new a2cSiteType("Shopware", "Shopware"));
            list.Add(new a2cSiteType("Tomatocart", "TomatoCart"));
            list.Add(new a2cSiteType("Ubercart", "Ubercart"));
            list.Add(new a2cSiteType("Virtuemart", "VirtueMart"));
            list.Add(new a2cSiteType("Volusion", "Volusion"));
            list.Add(new a2cSiteType("WebAsyst", "WebAsyst Shop-Script"));
            list.Add(new a2cSiteType("Woocommerce", "WooCommerce"));
            list.Add(new a2cSiteType("Xcart", "X-Cart"));
            list.Add(new a2cSiteType("Xtcommerce", "xt:Commerce"));
            list.Add(new a2cSiteType("XtcommerceVeyton", "xt:Commerce Veyton"));
            list.Add(new a2cSiteType("Zencart137", "Zen Cart"));

            return list;
        }

        /// <summary>
        /// Each entry has a distinct identifier, and the display names are distinct as well.
        /// </summary>
        public String CartId { get; set; }
        public String SiteType { get; set; }
    }
}
