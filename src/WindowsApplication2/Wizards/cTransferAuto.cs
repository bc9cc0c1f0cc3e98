// The store back-office program's copy of the head-office program's class of the same name (src/BackOfficeV1_4), which its screens call alike.
using System;

namespace WindowsApplication2.Wizards
{
    /// <summary>
    /// Pairs a source store, a destination store and an item's store quantity row with the quantity
    /// to fill, and exposes their display values as text for a grid. Every text getter catches any
    /// exception and returns an empty string, so a missing store, a missing quantity row or a row
    /// of another type shows as a blank cell instead of failing the grid.
    /// </summary>
    public class cTransferAuto
    {
        /// <summary>
        /// Stores the four values exactly as passed, with no checks; null stores or a null quantity
        /// row are accepted here and only turn into blank names and item fields in the getters.
        /// </summary>
        public cTransferAuto(Model.InvGroup storeSource, Model.InvGroup storeDest, Model.InvStoreQuantity storeQuantity, long fillQty)
        {
            StoreSource = storeSource;
            StoreDestination = storeDest;
            InvStoreQuantity = storeQuantity;
            FillQuantity = fillQty;
        }

        public Model.InvGroup StoreSource { get; set; }

        public Model.InvGroup StoreDestination { get; set; }

        public Model.InvStoreQuantity InvStoreQuantity { get; set; }

        /// <summary>
        /// Only the constructor or a caller sets this; nothing in this class derives it from the
        /// quantity row or checks it against the stores.
        /// </summary>
        public Int64 FillQuantity { get; set; }

        public string StoreSourceName
        {
            get
            {
                try
                {
                    // A null StoreSource casts to null and then throws on DisplayName, a store of
                    // another type throws on the cast, and a null DisplayName throws on Trim; each
                    // case is caught and gives "". Example: a DisplayName of "Main St  " is
                    // returned as "Main St".
                    return ((Model.InvGroupDataRow)StoreSource).DisplayName.Trim();
                    
                }
                catch
                {
                    return "";
                }
            }
        }

        public string StoreDestinationName
        {
            get
            {
                try
                {
                    // Follows the same rules as StoreSourceName, applied to the destination store.
                    return ((Model.InvGroupDataRow)StoreDestination).DisplayName.Trim();

                }
                catch
                {
                    return "";
                }
            }
        }



        public string ItemSku
        {
            get
            {
                try
                {
                    // Only a null quantity row raises an exception here and gives ""; otherwise
                    // the barcode is returned as it stands, not trimmed, so a null barcode comes
                    // back as null.
                    return InvStoreQuantity.Barcode;

                }
                catch
                {
                    return "";
                }
            }
        }


        public string ItemName
        {
            get
            {
                try
                {
                    // The description is returned untrimmed; only a null quantity row turns into
                    // "".
                    return InvStoreQuantity.Description;

                }
                catch
                {
                    return "";
                }
            }
        }

        public string ItemSkuDescription
        {
            get
            {
                try
                {
                    // Returns the row's combined item-number-and-description text as it stands, or
                    // "" when there is no quantity row.
                    return InvStoreQuantity.ItemNum_Description;

                }
                catch
                {
                    return "";
                }
            }
        }

        public string VendorAbvName
        {
            get
            {
                try
                {
                    // Vendor fields come from the quantity row itself, so they are blank whenever
                    // the row is missing.
                    return InvStoreQuantity.VendorAbvName;

                }
                catch
                {
                    return "";
                }
            }
        }

        public string VendorName
        {
            get
            {
                try
                {
                    return InvStoreQuantity.VendorName;

                }
                catch
                {
                    return "";
                }
            }
        }

        public string SourceItemLoc1
        {
            get
            {
                try
                {
                    // The row must be an InvStoreQuantityDataRow to expose the location fields; a
                    // null row or another type throws and gives "". A null location value is
                    // returned as null, not as "". The five getters below follow the same pattern
                    // for ItemLoc2 to ItemLoc6.
                    return ((Model.InvStoreQuantityDataRow)InvStoreQuantity).ItemLoc1;

                }
                catch
                {
                    return "";
                }
            }
        }

        public string SourceItemLoc2
        {
            get
            {
                try
                {
                    return ((Model.InvStoreQuantityDataRow)InvStoreQuantity).ItemLoc2;

                }
                catch
                {
                    return "";
                }
            }
        }

        public string SourceItemLoc3
        {
            get
            {
                try
                {
                    return ((Model.InvStoreQuantityDataRow)InvStoreQuantity).ItemLoc3;

                }
                catch
                {
                    return "";
                }
            }
        }

        public string SourceItemLoc4
        {
            get
            {
                try
                {
                    return ((Model.InvStoreQuantityDataRow)InvStoreQuantity).ItemLoc4;

                }
                catch
                {
                    return "";
                }
            }
        }

        public string SourceItemLoc5
        {
            get
            {
                try
                {
                    return ((Model.InvStoreQuantityDataRow)InvStoreQuantity).ItemLoc5;

                }
                catch
                {
                    return "";
                }
            }
        }

        public string SourceItemLoc6
        {
            get
            {
                try
                {
                    return ((Model.InvStoreQuantityDataRow)InvStoreQuantity).ItemLoc6;

                }
                catch
                {
                    return "";
                }
            }
        }

    }
}
