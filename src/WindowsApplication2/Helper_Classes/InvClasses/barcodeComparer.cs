/*
 * Orders Barcodes records by the length of their trimmed barcode text, treating a null barcode as
 * empty. Barcodes of equal length compare as equal whatever their characters, so "12 " and "34"
 * tie at length 2.
 */
using System;
using System.Collections.Generic;

namespace WindowsApplication2.Helper_Classes.InvClasses
{
    public class barcodeComparer : System.Collections.Generic.Comparer<Model.Barcodes>
    {
        public override int Compare(Model.Barcodes x, Model.Barcodes y)
        {
            var xBarcode = x.Barcode;
            var yBarcode = y.Barcode;
            if (xBarcode == null) xBarcode = "";
            if (yBarcode == null) yBarcode = "";
            xBarcode = xBarcode.Trim();
            yBarcode = yBarcode.Trim();
            if (xBarcode.Length.CompareTo(yBarcode.Length) != 0)
            {
                return xBarcode.Length.CompareTo(yBarcode.Length);
            }
            else
            {
                return 0;
            }
        }
    }
}
