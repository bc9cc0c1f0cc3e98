using System;
using System.Collections.Generic;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>A store row of the store-choice grids of the report filters: the store and whether it is ticked.</summary>
    [Serializable()]
    public sealed class cStoreSelect
    {
        public cStoreSelect(InvGroup pStore)
        {
            isSelected = false;
            InvGroupId = (long?)((InvGroupDataRow)pStore).InvGroupId ?? 0;
            StoreName = ((InvGroupDataRow)pStore).DisplayName;
            InvGroup = pStore;
        }

        public bool isSelected { get; set; }
        public long InvGroupId { get; set; }
        public string StoreName { get; set; }
        public InvGroup InvGroup { get; set; }
    }
}
