/*
 * Holds one line of a physical inventory count: the item, its store, its store quantity row when
 * it has one, and the scanned, sold and on-hand quantities. One constructor copies these from an
 * existing store quantity row and keeps that row. Another builds the line from an item and a store
 * id when no row exists, so on-hand starts at zero. The parameterless one leaves every field
 * empty. The new quantity is scanned minus sold, and the difference is that new quantity minus
 * on-hand.
 */
using System;
using System.Collections.Generic;
using System.Deployment;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Transactions;
using IdeaBlade.Util;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cInvPiData
    {
        Int64?                      itemnum;
        Int64?                      invgroupid;
        Int64?                      invstoreqtyid;
        String                      sku;
        String                      description;
        String                      size;
        String                      attribute;
        Int64                      qtyscanned;
        Int64                      qtyonhand;
        Int64                      qtysold;
        DateTime?                   timestampscanned;
        DateTime                    timestampimported;
        bool                        import;

        public cInvPiData()
        {
            itemnum = null;
            invgroupid = null;
            invstoreqtyid = null;
            sku = "";
            description = "";
            size = "";
            attribute = "";
            qtyscanned = 0;
            qtyonhand = 0;
            qtysold = 0;
            timestampscanned = null;
            // The import time is the moment the object is built. Each constructor sets it the same
            // way.
            timestampimported = DateTime.Now;
            import = false;
        }

        /// <summary>
        /// Takes the ids, barcode, description and on-hand quantity from the quantity row, and the
        /// size and attribute from its Inventory. The row itself is kept, so InvStoreQtyId follows
        /// the row's Id.
        /// </summary>
        public cInvPiData(Model.InvStoreQuantity pInvQty, Int64 pQtyScanned, Int64 pQtySold,DateTime pDateScanned)
        {
            itemnum = pInvQty.ItemNum;
            invgroupid = pInvQty.InvGroupId;
            invstoreqtyid = pInvQty.Id;
            InvStoreQuantity = pInvQty;
            sku = pInvQty.Barcode;
            description = pInvQty.Description;
            size = pInvQty.Inventory.Size;
            attribute = pInvQty.Inventory.Attribute;
            qtyscanned = pQtyScanned;
            qtyonhand = cConvert.ToInt64(pInvQty.LocationOHQty);
            qtysold = pQtySold;
            timestampscanned = pDateScanned;
            timestampimported = DateTime.Now;
            import = false;
        }

        /// <summary>
        /// Used for an item counted at a store where it has no quantity row. The quantity row id
        /// stays null and on-hand is zero, so QtyDifference equals QtyNew.
        /// </summary>
        public cInvPiData(Model.Inventory pItem, Int64 pInvGroupId,Int64 pQtyScanned, Int64 pQtySold, DateTime pDateScanned)
        {
            itemnum = pItem.ItemNum;
            invgroupid = pInvGroupId;
            invstoreqtyid = null;
            InvStoreQuantity = null;
            sku = pItem.Sku;
            description = pItem.Description;
            size = pItem.Size;
            attribute = pItem.Attribute;
            qtyscanned = pQtyScanned;
            qtyonhand = 0;
            qtysold = pQtySold;
            timestampscanned = pDateScanned;
            timestampimported = DateTime.Now;
            import = false;
        }



        public Int64? ItemNum
        {
            get { return itemnum; }
            set { itemnum = value; }
        }

        public Int64? InvGroupId
        {
            get { return invgroupid; }
            set { invgroupid = value; }
        }

        /// <summary>
        /// Returns the Id of the attached quantity row when one is set. With no row, or when
        /// reading the row throws, it returns the id held in the field. While a row is attached,
        /// the setter changes only that fallback.
        /// </summary>
        public Int64? InvStoreQtyId
        {
            get 
            {
                try
                {
                    if (InvStoreQuantity != null)
                        return InvStoreQuantity.Id;
                }
                catch { }

                return invstoreqtyid; 
            }
            set { invstoreqtyid = value; }
        }
        public Model.InvStoreQuantity InvStoreQuantity { get; set; }
        
        public String Sku
        {
            get { return sku; }
            set { sku = value; }
        }
        public String Description
        {
            get { return description; }
            set { description = value; }
        }
        public String Size
        {
            get { return size; }
            set { size = value; }
        }
        public String Attribute
        {
            get { return attribute; }
            set { attribute = value; }
        }
        public Int64 QtyScanned
        {
            get { return qtyscanned; }
            set { qtyscanned = value; }
        }
        public Int64 QtyOnHand
        {
            get { return qtyonhand; }
            set { qtyonhand = value; }
        }
        /// <summary>
        /// New quantity less on-hand. For example, scanned 10, sold 2 and on hand 5 give a QtyNew
        /// of 8 and a difference of +3. A negative value means the new quantity is below the
        /// recorded on-hand.
        /// </summary>
        public Int64 QtyDifference
        {
            get { 
                Int64 diff = 0;
                try
                {
                    diff = this.QtyNew - qtyonhand;
                }
                catch { }
                return diff; }
        }
        public Int64 QtySold
        {
            get { return qtysold; }
            set { qtysold = value; }
        }
        /// <summary>
        /// Scanned less sold. For example, 10 scanned and 2 sold give 8. The local starts as the
        /// scanned count and is kept if the subtraction throws.
        /// </summary>
        public Int64 QtyNew
        {
            get { 
                Int64 newQty = qtyscanned;
                try
                {
                    newQty = qtyscanned - qtysold;
                }
                catch 
                { }
                return newQty; }
        }
        public DateTime? TimeStampScanned
        {
            get { return timestampscanned; }
            set { timestampscanned = value; }
        }
        public DateTime TimeStampImported
        {
            get { return timestampimported; }
            set { timestampimported = value; }
        }
        public bool Import
        {
            get { return import; }
            set { import = value; }
        }
    }
}
