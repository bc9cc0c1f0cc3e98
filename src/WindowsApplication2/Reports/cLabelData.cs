/*
 * Holds the text of one item label as plain string properties, so prices, codes and locations are
 * kept already formatted; nothing here converts or validates them. The Serializable attribute lets
 * runtime serialization save and restore these auto-properties. Numbered groups such as
 * PriceLevel1 to PriceLevel5, ItemLoc1 to ItemLoc6 and Udf1 to Udf5 are independent slots, with no
 * rule tying one to another.
 */
using System;

namespace WindowsApplication2
{
    /// <summary>
    /// The printed text of one item label: what the label layouts bind to. Serializable, since the
    /// label preferences that derive from it are saved and reloaded.
    /// </summary>
    [Serializable]
    public class cLabelData
    {
        /// <summary>
        /// Kept as text, so leading zeros or other characters survive as given.
        /// </summary>
        public string Barcode { get; set; }
        public string ItemNumber { get; set; }
        public string ItemNumber2 { get; set; }
        public string ItemNumber3 { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        /// <summary>
        /// Price and the five price levels are separate strings; nothing here derives one from
        /// another.
        /// </summary>
        public string Price { get; set; }
        public string PriceLevel1 { get; set; }
        public string PriceLevel2 { get; set; }
        public string PriceLevel3 { get; set; }
        public string PriceLevel4 { get; set; }
        public string PriceLevel5 { get; set; }
        public string MSRP { get; set; }
        public string CostCode { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string StoreName { get; set; }
        public string Motto { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }
        public string MfgPartNum { get; set; }
        public string ItemLoc1 { get; set; }
        public string ItemLoc2 { get; set; }
        public string ItemLoc3 { get; set; }
        public string ItemLoc4 { get; set; }
        public string ItemLoc5 { get; set; }
        public string ItemLoc6 { get; set; }
        public string Udf1 { get; set; }
        public string Udf2 { get; set; }
        public string Udf3 { get; set; }
        public string Udf4 { get; set; }
        public string Udf5 { get; set; }
    }
}
