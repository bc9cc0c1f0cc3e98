/*
 * Flattens one ReceiptDetail line into print-ready values for receipt reports. The constructor
 * copies each field, turning null strings into "" and converting numeric fields to decimal through
 * cConvert. Descrip_40Col then assembles those strings into the stacked text block for the
 * 40-column receipt layout. cPrintHeader.DetailHeader_40Col prints the matching column labels in
 * the same order.
 */
using System;

using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cPrintDetail
    {
        #region "Constructors"

        /// <summary>
        /// Attribute2 is read from the linked Inventory record rather than the detail row itself.
        /// </summary>
        public cPrintDetail(ReceiptDetail pItem)
        {
            ReceiptDetail = pItem;
            Attribute = pItem.Attribute ?? "";
            Attribute2 = pItem.Inventory.Attribute2 ?? "";
            Barcode = pItem.Barcode ?? "";
            Description = pItem.Description ?? "";
            Description2 = pItem.Description2 ?? "";
            Description3 = pItem.Description3 ?? "";
            Description4 = pItem.Description4 ?? "";
            DiscAmt = cConvert.ToDecimal(pItem.DiscAmount);
            DiscPerc = cConvert.ToDecimal(pItem.DiscPerc);
            ExtPrice = cConvert.ToDecimal(pItem.ExtPrice);
            Notes = pItem.Notes ?? "";
            Price = cConvert.ToDecimal(pItem.Price);
            Quantity = cConvert.ToDecimal(pItem.Quantity);
            // SerialNumbers always starts empty; only a caller that sets it afterwards gives it a
            // value.
            SerialNumbers = "";
            Size = pItem.Size ?? "";
        }

        #endregion

        #region "Properties"

        public ReceiptDetail ReceiptDetail { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public decimal DiscAmt { get; set; }
        public decimal DiscPerc { get; set; }
        public decimal ExtPrice { get; set; }
        public string Notes { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        public string SerialNumbers { get; set; }
        public string Size { get; set; }

        /// <summary>
        /// Builds a block with one line per value: Description, any non-blank Description2 to
        /// Description4, then a Size/Attribute line, then Attribute2 if non-blank, then Notes. The
        /// Trim calls rely on these strings being non-null, as the constructor leaves them.
        /// </summary>
        public string Descrip_40Col
        {
            get
            {
                string ret_val = Description;
                if (Description2.Trim() != "") ret_val = ret_val + System.Environment.NewLine + Description2;
                if (Description3.Trim() != "") ret_val = ret_val + System.Environment.NewLine + Description3;
                if (Description4.Trim() != "") ret_val = ret_val + System.Environment.NewLine + Description4;

                //---Try to put size and attribute on the same line--
                string sizeX = Size;
                // Size is forced to exactly 14 characters so Attribute always starts in the same
                // column. For example, "M" becomes "M" plus 13 spaces, and a 20-character size
                // keeps only its first 14.
                if (sizeX.Length > 14)
                    sizeX = sizeX.Substring(0, 14);
                else
                    sizeX = sizeX.PadRight(14, ' ');

                ret_val = ret_val + System.Environment.NewLine + sizeX + " " + Attribute;
                if (Attribute2.Trim() != "") ret_val = ret_val + System.Environment.NewLine + Attribute2;

                if (Notes.Trim() != "")
                {
                    // Notes is indented three spaces to set it apart from the item lines above.
                    ret_val = ret_val + System.Environment.NewLine + "   " + Notes;
                }

                return ret_val;
            }
        }

        #endregion
    }
}
