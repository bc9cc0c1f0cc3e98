/*
 * Holds one scanned item for a count import: nullable item, group and store-quantity ids,
 * descriptive text, the scanned quantity and an Import flag. The constructor sets nothing, so the
 * ids start null.
 */
namespace BackOfficeV1_4
{
    using System;

    public class cImportCount
    {
        public cImportCount()
        {
        }

        public long? ItemNum { get; set; }

        public long? InvGroupId { get; set; }

        public long? InvStoreQtyId { get; set; }

        public string Sku { get; set; }

        public string Description { get; set; }

        public string Size { get; set; }

        public string Attribute { get; set; }

        public long QtyScanned { get; set; }

        public bool Import { get; set; }
    }
}
