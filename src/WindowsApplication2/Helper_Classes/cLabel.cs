using System;
using System.Collections;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Shelf labels of transfer lines: the line's item (barcode, description, price, size and
    /// attribute) with the store's name, printed on the item label layout.
    /// </summary>
    public class cLabel
    {
        /// <summary>The label text of a transfer line's item.</summary>
        public cLabelData LabelData(TransferDetail pDetail, string pCaption)
        {
            Inventory item = pDetail.Inventory;
            bool hasItem = item != null && !item.IsNullEntity;
            return new cLabelData
            {
                Barcode = cString.Trim(pDetail.Sku),
                ItemNumber = cString.Trim(pDetail.Sku),
                Description = pDetail.Description,
                Description2 = hasItem ? item.Description2 : "",
                Price = (hasItem ? cConvert.ToDecimal(item.Price) : pDetail.Price).ToString("0.00"),
                Size = pDetail.Size,
                Attribute = pDetail.Attribute,
                StoreName = pCaption
            };
        }

        /// <summary>Prints pCopies labels of the line's item and answers their texts.</summary>
        public ArrayList CreateLabel(TransferDetail pDetail, string pCaption, short pCopies)
        {
            ArrayList labels = new ArrayList();
            for (int i = 0; i < pCopies; i++) labels.Add(LabelData(pDetail, pCaption));
            Print(labels);
            return labels;
        }

        /// <summary>Prints the labels on the item label layout (the printer is chosen in the print dialog).</summary>
        public static void Print(ArrayList pLabels)
        {
            if (pLabels.Count == 0) return;
            Reports.xrLabel2_25x1_37 report = new Reports.xrLabel2_25x1_37();
            report.ConfigureMultiLabels(pLabels);
            report.PrintDialog();
        }
    }
}
