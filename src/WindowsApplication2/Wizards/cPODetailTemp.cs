using System;
using System.Collections;

namespace WindowsApplication2.Wizards
{
    /// <summary>
    /// One item line of the multi-destination transfer wizard before anything is saved: the item,
    /// the quantity to move and its split over the destination stores (a list of cPOAllocateTemp).
    /// </summary>
    public class cPODetailTemp
    {
        private ArrayList mAllocateTable = new ArrayList();

        public cPODetailTemp()
        {
        }

        public cPODetailTemp(Model.Inventory pInventory)
        {
            Inventory = pInventory;
        }

        public Model.Inventory Inventory { get; set; }

        public long OrdQty { get; set; }

        public long ItemNum { get { return Inventory == null ? 0 : Inventory.ItemNum; } }

        public string ItemNumber { get { return Inventory == null ? "" : Inventory.Sku; } }

        public string Description { get { return Inventory == null ? "" : Inventory.Description; } }

        public string Size { get { return Inventory == null ? "" : Inventory.Size; } }

        public string Attribute { get { return Inventory == null ? "" : Inventory.Attribute; } }

        public decimal Price { get { return Inventory == null ? 0 : (Inventory.Price ?? 0); } }

        public decimal Cost { get { return Inventory == null ? 0 : (Inventory.Cost ?? 0); } }

        /// <summary>The split over the destination stores; setting null leaves it empty.</summary>
        public ArrayList AllocateTable
        {
            get { return mAllocateTable; }
            set { mAllocateTable = value ?? new ArrayList(); }
        }

        public int AllocateCount { get { return mAllocateTable.Count; } }

        public cPOAllocateTemp AllocateRetrieve(int index)
        {
            return (cPOAllocateTemp)mAllocateTable[index];
        }

        /// <summary>Sum of the quantities given to the destination stores.</summary>
        public long AllocatedTotal
        {
            get
            {
                long total = 0;
                foreach (cPOAllocateTemp mAlloc in mAllocateTable)
                    total += mAlloc.OrdQty;
                return total;
            }
        }
    }

    /// <summary>
    /// The part of one wizard line that goes to one destination store.
    /// </summary>
    public class cPOAllocateTemp
    {
        public cPOAllocateTemp(Model.InvGroup pStore, cPODetailTemp pDetail)
        {
            InvGroupId = Helper_Classes.cConvert.ToInt64(pStore.InvGroupId);
            StoreName = pStore.DisplayName;
            SetItem(pDetail);
        }

        /// <summary>Same store as pSource, for the item of pDetail, with pQty units.</summary>
        public cPOAllocateTemp(cPOAllocateTemp pSource, cPODetailTemp pDetail, long pQty)
        {
            InvGroupId = pSource.InvGroupId;
            StoreName = pSource.StoreName;
            SetItem(pDetail);
            OrdQty = pQty;
        }

        private void SetItem(cPODetailTemp pDetail)
        {
            if (pDetail == null) return;
            ItemNum = pDetail.ItemNum;
            ItemNumber = pDetail.ItemNumber;
            Description = pDetail.Description;
            Price = pDetail.Price;
            Cost = pDetail.Cost;
        }

        public long InvGroupId { get; set; }
        public string StoreName { get; set; }
        public long ItemNum { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
        public decimal Cost { get; set; }
        public long OrdQty { get; set; }
    }
}
