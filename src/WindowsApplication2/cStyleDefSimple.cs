/*
 * Holds one style description string: empty, copied from an inventory item's StyleDescription, or
 * built from the item's trimmed SKU and four description fields.
 */
using System;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public class cStyleDefSimple
    {
        private string styledefiniton;

        public cStyleDefSimple()
        {
            styledefiniton = "";
        }
        public cStyleDefSimple(Inventory pItem)
        {
            styledefiniton = pItem.StyleDescription;
        }
        public cStyleDefSimple(Inventory pItem, bool aTest)
        {
            // Joins five trimmed parts with single spaces, e.g. SKU "A1" and descriptions "Shirt",
            // "Blue", "M", "L" give "A1 Shirt Blue M L".
            string vDef = cString.Trim(pItem.Sku);
            vDef = vDef + " " + cString.Trim(pItem.Description);
            vDef = vDef + " " + cString.Trim(pItem.Description2);
            vDef = vDef + " " + cString.Trim(pItem.Description3);
            vDef = vDef + " " + cString.Trim(pItem.Description4);

            StyleDescription = vDef;
        }

        public string StyleDescription
        {
            get { return styledefiniton; }
            set { styledefiniton = value; }
        }
    }
}
