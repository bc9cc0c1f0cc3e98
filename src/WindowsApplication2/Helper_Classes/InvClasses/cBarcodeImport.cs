/*
 * Holds one item number and barcode pair, both empty by default.
 */
namespace WindowsApplication2.Helper_Classes.InvClasses
{
    public class cBarcodeImport
    {
        public string ItemNumber { get; set; } = "";
        public string Barcode { get; set; } = "";
    }
}
