/*
 * Fills store and product identifiers either from a store-data object or from a positional string
 * array whose layout is picked by eProductIdType. Missing array slots give empty strings or false
 * rather than an error, and an unknown type leaves every property at its default.
 */
namespace BackOfficeV1_4.Web_Order.Api2Cart
{
    public class a2cProductId
    {

        /// <summary>
        /// Type1 reads store_key, Id, variant_id; Type2 reads store_key, isEnabled, storeName,
        /// productId, isConsolidated; Type3 reads store_key, isEnabled, storeName.
        /// </summary>
        public a2cProductId(eProductIdType type, string[] data)
        {
            switch (type)
            {
                case eProductIdType.Type1:
                    SetType1(data);
                    break;

                case eProductIdType.Type2:
                    SetType2(data);
                    break;

                case eProductIdType.Type3:
                    SetType3(data);
                    break;

                default:
                    break;
            }
        }

        public a2cProductId(API2Cart.a2cStoreData storeData)
        {
            store_key = storeData.storeKey;
            isEnabled = storeData.isEnabled;
            storeName = storeData.SiteName;
        }

        /// <summary>
        /// Each slot has its own catch, so ["k"] gives store_key "k" with Id and variant_id set to
        /// "". A null array falls into all three catches.
        /// </summary>
        public void SetType1(string[] data)
        {
            try
            {
                store_key = data[0];
            }
            catch
            {
                store_key = string.Empty;
            }
            
            try
            {
                Id = data[1];
            }
            catch
            {
                Id = string.Empty;
            }

            try
            {
                variant_id = data[2];
            }
            catch
            {
                variant_id = string.Empty;
            }
        }

        /// <summary>
        /// Checks the length first, so a missing slot leaves its property untouched instead of
        /// resetting it. For example ["k","true"] leaves storeName and productId null. A null array
        /// throws on data.Length.
        /// </summary>
        public void SetType2(string[] data)
        {
            int arrSize = data.Length;

            if (0 < arrSize)
            {
                try
                {
                    store_key = data[0];
                }
                catch
                {
                    store_key = string.Empty;
                }
            }

            if (1 < arrSize)
            {
                try
                {
                    // If the conversion throws, isEnabled is set to false.
                    isEnabled = Helper_Classes.cConvert.ToBool(data[1]);
                }
                catch
                {
                    isEnabled = false;
                }
            }

            if (2 < arrSize)
            {
                try
                {
                    storeName = data[2];
                }
                catch
                {
                    storeName = string.Empty;
                }
            }

            if (3 < arrSize)
            {
                try
                {
                    productId = data[3];
                }
                catch
                {
                    productId = string.Empty;
                }
            }

            if (4 < arrSize)
            {
                try
                {
                    isConsolidated = Helper_Classes.cConvert.ToBool(data[4]);
                }
                catch
                {
                    isConsolidated = false;
                }
            }
        }

        /// <summary>
        /// Same per-slot fallback as SetType1: a missing or failing slot yields an empty string or
        /// false.
        /// </summary>
        public void SetType3(string[] data)
        {
            try
            {
                store_key = data[0];
            }
            catch
            {
                store_key = string.Empty;
            }

            try
            {
                isEnabled = Helper_Classes.cConvert.ToBool(data[1]);
            }
            catch
            {
                isEnabled = false;
            }

            try
            {
                storeName = data[2];
            }
            catch
            {
                storeName = string.Empty;
            }
        }

        public string store_key { get; set; }
        public string Id { get; set; }
        public string variant_id { get; set; }
        public string storeName { get; set; }
        public string productId { get; set; }
        public bool isEnabled { get; set; }
        public bool isConsolidated { get; set; }
    }
}
