/*
 * Turns a price-display choice string into the two purchase-order price flags in the stored
 * optional settings.
 */
namespace WindowsApplication2.Helper_Classes {
    using WindowsApplication2.Settings;

    public class cOptionalSettings {
        public static void set_PriceOnPo(string value) {
            // Matches are exact and case-sensitive: "Retail Price" shows retail only, "Store
            // Price" shows both, and anything else, null included, hides both.
            if (!(value == "Retail Price")) {
                if (value == "Store Price") {
                    OptionalSettings.Default.ShowStorePriceOnPo = true;
                    OptionalSettings.Default.ShowRetailPriceOnPo = true;
                }
                else {
                    OptionalSettings.Default.ShowStorePriceOnPo = false;
                    OptionalSettings.Default.ShowRetailPriceOnPo = false;
                }
            }
            else {
                OptionalSettings.Default.ShowStorePriceOnPo = false;
                OptionalSettings.Default.ShowRetailPriceOnPo = true;
            }
            // Runs on every branch, so each call writes the settings.
            OptionalSettings.Default.Save();
        }
    }
}
