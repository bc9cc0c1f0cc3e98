/*
 * Holds one line of a pick ticket (item number, descriptive text, size, attribute and quantity),
 * built blank or copied from a WebOrderDetail and its linked Inventory record. The public
 * properties are plain get/set pass-throughs with no validation, so whatever a caller assigns,
 * including null, is returned unchanged.
 */
using System;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports.WebOrder
{
    public class cPickTicketDetail
    {
        private long? itemnum;
        private string sku;
        private string description;
        private string description2;
        private string description3;
        private string description4;
        private string size;
        private string attribute;
        private string attribute2;
        private Int64 quantity;

        /// <summary>
        /// Sets every text field to an empty string, the item number to null and the quantity to
        /// zero, so reads return "" rather than null.
        /// </summary>
        public cPickTicketDetail()
        {
            itemnum = null;
            sku = "";
            description = "";
            description2 = "";
            description3 = "";
            description4 = "";
            size = "";
            attribute = "";
            attribute2 = "";
            quantity = 0;
        }

        /// <summary>
        /// Reads through pDetail.Inventory, so that record must be loaded or a
        /// NullReferenceException is thrown. Fields not copied here, such as sku, stay null, so Sku
        /// returns null here but "" from the parameterless constructor.
        /// </summary>
        public cPickTicketDetail(WebOrderDetail pDetail)
        {
            itemnum = pDetail.ItemNum;
            description = pDetail.Inventory.Description;
            description2 = pDetail.Inventory.Description2;
            size = pDetail.Inventory.Size;
            attribute = pDetail.Inventory.Attribute;
            // Converts the detail's quantity through cConvert.ToInt64 before storing it.
            quantity = cConvert.ToInt64(pDetail.Quantity);
        }

        public long? ItemNum
        {
            get { return itemnum; }
            set { itemnum = value; }
        }

        public string Sku
        {
            get { return sku; }
            set { sku = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string Description2
        {
            get { return description2; }
            set { description2 = value; }
        }

        public string Size
        {
            get { return size; }
            set { size = value; }
        }

        public string Attribute
        {
            get { return attribute; }
            set { attribute = value; }
        }

        public Int64 Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

    }
}
