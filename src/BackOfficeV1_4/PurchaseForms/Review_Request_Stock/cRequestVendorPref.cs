/*
 * Copies one stock-request line and its inventory item into plain fields, so later edits to the
 * copy do not touch the source entity. The constructor reads everything once. Only the vendor code
 * and the two quantities can be changed afterwards. The vendor choices come from the item's vendor
 * links, or from the item's own vendor when it has no links.
 */
using System;
using System.Collections.Generic;
using Model;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;


namespace BackOfficeV1_4.PurchaseForms.Review_Request_Stock
{
    [Serializable]
    public class cRequestVendorPref
    {
        private long itemnum;
        private decimal qtyRequest;
        private decimal qtyOrder;
        private string sku;
        private string description;
        private string description2;
        private string description3;
        private string description4;
        private string size;
        private string attribute;
        private string vendorcode;
        private List<Vendor> vendorlist;
        private bool sellbyweight;



        /// <summary>
        /// pDetail and its Inventory must be non-null, because the constructor dereferences both
        /// directly.
        /// </summary>
        public cRequestVendorPref(RequestStockDetail pDetail)
        {
            this.itemnum = cConvert.ToInt64(pDetail.ItemNum);
            this.sku = pDetail.Inventory.Sku;
            this.description = pDetail.Inventory.Description;
            this.description2 = pDetail.Inventory.Description2;
            this.description3 = pDetail.Inventory.Description3;
            this.description4 = pDetail.Inventory.Description4;
            this.size = pDetail.Inventory.Size;
            this.attribute = pDetail.Inventory.Attribute;
            this.vendorcode = pDetail.Inventory.VendorCode;
            this.qtyRequest = cConvert.ToDecimal(pDetail.Quantity);
            // Both quantities start at the requested quantity. They are separate fields, so a
            // change to QtyOnOrder leaves QtyRequested unchanged.
            this.qtyOrder = cConvert.ToDecimal(pDetail.Quantity);
            this.sellbyweight=cConvert.ToBool(pDetail.Inventory.SellByWeight);
            
            this.vendorlist = new List<Vendor>();
            // Vendors are added in link order, with no de-duplication.
            foreach (Model.InvVend vend in pDetail.Inventory.InvVends)
            {
                this.vendorlist.Add(vend.Vendor);
            }

            // Fallback for items with no vendor links. An item with zero InvVend rows ends up with
            // a one-element list holding Inventory.Vendor.
            if(!(vendorlist.Count>0))
            {
                this.vendorlist.Add(pDetail.Inventory.Vendor);
            }
        }

        public long ItemNum
        {
            get { return this.itemnum; }
        }

        /// <summary>
        /// Returns the SKU, not the numeric itemnum.
        /// </summary>
        public string ItemNumber
        {
            get { return this.sku; }
        }

        public string Description
        {
            get { return this.description; }
        }

        public string Description2
        {
            get { return this.description2; }
        }

        public string Description3
        {
            get { return this.description3; }
        }

        public string Description4
        {
            get { return this.description4; }
        }

        public string Size
        {
            get { return this.size; }
        }

        public string Attribute
        {
            get { return this.attribute; }
        }

        /// <summary>
        /// Setting this does not change VendorList.
        /// </summary>
        public string VendorCode
        {
            get { return this.vendorcode; }
            set { this.vendorcode = value; }
        }

        public decimal QtyRequested
        {
            get { return this.qtyRequest; }
            set { this.qtyRequest = value; }  
        }

        public decimal QtyOnOrder
        {
            get { return this.qtyOrder; }
            set { this.qtyOrder = value; }
        }

        public bool SellByWeight
        {
            get { return this.sellbyweight; }
        }

        /// <summary>
        /// Returns the stored list itself, so callers that add to or remove from it change this
        /// object's vendor choices.
        /// </summary>
        [RelationProperty("cRequest_Vend", QueryDirection.ChildQuery)]
        public virtual List<Vendor> VendorList
        {
            get { return this.vendorlist; }
        }
    }
}
