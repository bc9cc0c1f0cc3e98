/*
 * Holds one selected inventory line as an item number, SKU and optional quantity. It is built from
 * an Inventory entity or a cInvListItem, using the source's TempQty, or from an Inventory with a
 * quantity the caller supplies.
 */
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using RTModels;

namespace BackOfficeV1_4.InvForms
{
    public class cInvSelect
    {
        /// <summary>
        /// With no source, ItemNum and Qty are explicitly null, and Sku is left at its default of
        /// null.
        /// </summary>
        public cInvSelect()
        {
            ItemNum = null;
            Qty = null;
        }

        public cInvSelect(Inventory invItem)
        {
            this.ItemNum = invItem.ItemNum;
            this.Sku = invItem.Sku;
            this.Qty = invItem.TempQty;
        }

        public cInvSelect(cInvListItem invItem)
        {
            this.ItemNum = invItem.ItemNum;
            this.Sku = invItem.Sku;
            this.Qty = invItem.TempQty;
        }

        /// <summary>
        /// The caller's qty replaces TempQty and may itself be null.
        /// </summary>
        public cInvSelect(Inventory invItem, decimal? qty)
        {
            this.ItemNum = invItem.ItemNum;
            this.Sku = invItem.Sku;
            this.Qty = qty;
        }

        public long? ItemNum { get; set; }
        public string Sku { get; set; }
        public decimal? Qty { get; set; }
    }
}
