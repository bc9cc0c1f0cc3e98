/*
 * Copies an InvWebField entity's values into plain public fields on a standalone object, so later
 * code reads these fields instead of the entity. Scalar values are assigned directly, one field
 * per property. The related collections (Inventories, InvWebMappings, InvWebPriceLevels and
 * WebOrderDetails) become List instances built by cList.AddRange from the entity's matching
 * properties.
 */
using Model;
using System.Collections.Generic;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cInvWebFieldItem
    {
        public string Api2CartProdIds;
        /// <summary>
        /// The nullable fields receive the source values as they are, so a null on the entity stays
        /// null here instead of turning into false or zero.
        /// </summary>
        public long? CompanyCode;
        public string ImageIconHash;
        public string ImageLargeHash;
        public string ImageMediumHash;
        public bool? Inactive;
        /// <summary>
        /// This and the other three List fields are set only in the constructor, from the related
        /// collections of the same InvWebField.
        /// </summary>
        public List<Model.Inventory> Inventories;
        public List<InvWebMapping> InvWebMappings;
        public List<InvWebPriceLevel> InvWebPriceLevels;
        public bool? IsDropShip;
        public bool? IsFeatured;
        public bool? IsPublished;

        public bool? IsShipSeparately;
        public string ItemDimensions;
        public long? ItemNum;
        public decimal? ItemWeight;
        public string ManufacturerId;
        public bool? RequiresRegistration;
        public string Summary;
        public string WebCategoryId;
        public string WebColor;
        public string WebDepartmentId;
        public string WebDescription;
        public string WebGUID;
        public string WebId;
        public bool? WebIsTaxable;
        public string WebName;
        public List<WebOrderDetail> WebOrderDetails;
        public decimal? WebPrice;
        public long? WebQtyOld;
        public long? WebQtyOnOrder;
        public string WebSize;
        public string WebSku;
        public string VariantId;


        /// <summary>
        /// Every field is read from item once, at construction. Later changes to the entity or its
        /// collections do not update these fields, apart from whatever cList.AddRange carries over.
        /// </summary>
        public cInvWebFieldItem(InvWebField item)
        {
            Api2CartProdIds = item.Api2CartProdIds;
            CompanyCode = item.CompanyCode;
            ImageIconHash = item.ImageIconHash;
            ImageLargeHash = item.ImageLargeHash;
            ImageMediumHash = item.ImageMediumHash;
            Inactive = item.Inactive;
            // The related collections are read through the entity's navigation properties and
            // turned into lists by cList.AddRange.
            Inventories = cList.AddRange(item.Inventories);
            InvWebMappings = cList.AddRange(item.InvWebMappings);
            InvWebPriceLevels = cList.AddRange(item.InvWebPriceLevels);
            IsDropShip = item.IsDropShip;
            IsFeatured = item.IsFeatured;
            IsPublished = item.IsPublished;
            IsShipSeparately = item.IsShipSeparately;
            ItemNum = item.ItemNum;
            ManufacturerId = item.ManufacturerId;
            RequiresRegistration = item.RequiresRegistration;
            Summary = item.Summary;
            VariantId = item.VariantId;
            WebCategoryId = item.WebCategoryId;
            WebColor = item.WebColor;
            WebDepartmentId = item.WebDepartmentId;
            WebDescription = item.WebDescription;
            WebGUID = item.WebGUID;
            WebId = item.WebId;
            WebIsTaxable = item.WebIsTaxable;
            WebName = item.WebName;
            WebOrderDetails = cList.AddRange(item.WebOrderDetails);
            WebPrice = item.WebPrice;
            WebQtyOld = item.WebQtyOld;
            WebQtyOnOrder = item.WebQtyOnOrder;
            WebSize = item.WebSize;
            WebSku = item.WebSku;
        }
    }
}
