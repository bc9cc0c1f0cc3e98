// Data types of the web shop's SOAP service (urn:Magento) that the client's operations take and return; members
// only where this program reads them.
namespace WindowsApplication2.MagentoSoap {

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class apiCustomorderInfoRequestEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class apiCustomorderInfoResponseEntity {
        /// <summary>
        /// A DataMember with no Name uses the property name, so the reply's element must be spelled
        /// OrderNo exactly. Members without Order are read in alphabetical order, GrandTotalAmount
        /// before OrderNo before PaymentMethod. An element that is missing leaves the property
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderNo { get; set; }
        /// <summary>
        /// Arrives as free text from the shop; a missing element leaves it null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentMethod { get; set; }
        /// <summary>
        /// The total comes as a string, so any arithmetic needs a parse. The number format is the
        /// shop's, not the local culture's, so a culture-dependent parse can misread the decimal
        /// separator.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GrandTotalAmount { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class apiEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class apiStockUpdateRequestEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class apiStockUpdateResponseEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class associativeEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogAssignedProduct {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogAttributeEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogAttributeOptionEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogCategoryEntityCreate {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogCategoryEntityNoChildren {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogCategoryInfo {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogCategoryTree {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogInventoryStockItemEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogInventoryStockItemUpdateEntity {
        /// <summary>
        /// The stock quantity goes on the wire as text, exactly as the caller formatted it; this
        /// type itself does no number conversion. This differs from salesOrderItems.qty, which is a
        /// double.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string qty { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductAttributeEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductAttributeEntityToCreate {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductAttributeEntityToUpdate {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductAttributeMediaCreateEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductAttributeMediaTypeEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductAttributeOptionEntityToAdd {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductAttributeSetEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductCreateEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductCustomOptionInfoEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductCustomOptionListEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductCustomOptionToAdd {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductCustomOptionToUpdate {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductCustomOptionTypesEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductCustomOptionValueAddEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductCustomOptionValueInfoEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductCustomOptionValueListEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductCustomOptionValueUpdateEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductDownloadableLinkAddEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductDownloadableLinkInfoEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductImageEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductLinkAttributeEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductLinkEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductRequestAttributes {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductReturnEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductSpecialPriceReturnEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductTagAddEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductTagInfoEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductTagListEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductTagUpdateEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductTierPriceEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class catalogProductTypeEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class customerAddressEntityCreate {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class customerAddressEntityItem {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class customerCustomerEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class customerCustomerEntityToCreate {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class customerGroupEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class directoryCountryEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class directoryRegionEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class existsFaltureEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class filters {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class giftMessageAssociativeProductsEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class giftMessageEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class giftMessageResponse {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class magentoInfoEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class orderItemIdQty {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class salesOrderCreditmemoData {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class salesOrderCreditmemoEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class salesOrderEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class salesOrderInvoiceEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class salesOrderListEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class salesOrderShipmentEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class shoppingCartCustomerAddressEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class shoppingCartCustomerEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class shoppingCartInfoEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class shoppingCartLicenseEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class shoppingCartPaymentMethodEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class shoppingCartPaymentMethodResponseEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class shoppingCartProductEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class shoppingCartShippingMethodEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class shoppingCartTotalsEntity {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class storeEntity {
    }

    /// <summary>One line of a web order (the order's items).</summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:Magento")]
    public partial class salesOrderItems {
        /// <summary>
        /// The line's SKU as sent by the shop; null when the element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sku { get; set; }
        /// <summary>
        /// The product name on the order line, as text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name { get; set; }
        /// <summary>
        /// Declared as a double, so fractional quantities such as 1.5 can arrive, and code that
        /// needs whole units must choose how to round. A missing element leaves 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double qty { get; set; }
        /// <summary>
        /// The line total comes as text, like the order's GrandTotalAmount, and must be parsed
        /// before it is added up.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string row_total { get; set; }
    }
}
