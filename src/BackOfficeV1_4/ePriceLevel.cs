/*
 * Six display labels, for the base price and price levels 1 to 5. Being const, their text is
 * compiled into any code that uses them.
 */
namespace BackOfficeV1_4
{
    public class ePriceLevel
    {
        public const string Price = "Base Price";
        public const string PriceLevel1 = "Price Level 1";
        public const string PriceLevel2 = "Price Level 2";
        public const string PriceLevel3 = "Price Level 3";
        public const string PriceLevel4 = "Price Level 4";
        public const string PriceLevel5 = "Price Level 5";
    }
}
