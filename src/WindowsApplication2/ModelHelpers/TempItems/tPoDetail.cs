/*
 * Read-only snapshot of a purchase order line, flattened from a PODetail and its linked inventory
 * item so a list of plain objects can be handed on in place of live entities; buildList turns a
 * whole entity list into such snapshots.
 */
using System;
using System.Collections.Generic;

namespace WindowsApplication2.ModelHelpers.TempItems
{
    public class tPoDetail
    {
       
        /// <summary>
        /// Copies values from the line itself, except Description2, Description3, Size and
        /// Attribute, which come from item.Inventory; that link must be reachable when this runs,
        /// while ItemSize and ItemAttribute are taken from the line.
        /// </summary>
        public tPoDetail(Model.PODetail item)
        {
            ItemNumber = item.ItemNumber;
            Description = item.Description;
            Description2 = item.Inventory.Description2;
            Description3 = item.Inventory.Description3;
            Cost = item.Cost;
            Quantity = item.Quantity;
            ExtCost = item.ExtCost;
            Size = item.Inventory.Size;
            Attribute = item.Inventory.Attribute;
            ItemSize = item.ItemSize;
            ItemAttribute = item.ItemAttribute;
            VendorItemNumber2 = item.VendorItemNumber2;
            QtyDue = item.QtyDue;
            StorePrice = item.StorePrice;
            RetailPrice = item.RetailPrice;
            QtyFullfiled = item.QtyFullfiled;
            Notes = item.Notes;
        }

        /// <summary>
        /// Makes one snapshot per entity, in the list's enumeration order; an empty entity list
        /// gives an empty result list.
        /// </summary>
        public static	List<tPoDetail> buildList(IdeaBlade.Persistence.EntityList<Model.PODetail> entityList)
		{
			List<tPoDetail> tmpList = new List<tPoDetail>();
			foreach (Model.PODetail header in entityList)
			{
				tmpList.Add(new tPoDetail(header));
			}
			return tmpList;
		}


        /// <summary>
        /// Setters are private, so after construction the values can only be read, not changed by
        /// callers.
        /// </summary>
        public string ItemNumber { get; private set; }
        public string Description { get; private set;}
        public string Description2 { get; private set; }
        public string Description3 { get; private set; }
        public decimal? Cost { get; private set; }
        public decimal? Quantity { get; private set; }
        public decimal? ExtCost { get; private set; }
        public string Size { get; private set; }
        public string Attribute { get; private set; }
        public string ItemSize { get; private set; }
        public string ItemAttribute { get; private set; }
        public string VendorItemNumber2 { get; private set; }
        public decimal? QtyDue { get; private set; }
        public decimal StorePrice { get; private set; }
        public decimal RetailPrice { get; private set; }
        public decimal? QtyFullfiled { get; private set; }
        public string Notes { get; private set;}

    }
}
