// Request and reply messages of the web shop's SOAP operations whose parameters the client wraps (see PortType.cs).
namespace WindowsApplication2.MagentoSoap {

    /// <summary>
    /// IsWrapped puts the body inside one element named catalogCategoryCurrentStore in urn:Magento.
    /// Members with Namespace "" are unqualified children, and Order fixes their sequence on the
    /// wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryCurrentStore", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class catalogCategoryCurrentStoreRequest {
        /// <summary>
        /// Always the first child, so the session comes before the store view.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string sessionId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string storeView;
    }

    /// <summary>
    /// The reply carries storeView as an int, whereas the request sends it as a string.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryCurrentStoreResponse", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class catalogCategoryCurrentStoreResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int storeView;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryAttributeCurrentStore", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class catalogCategoryAttributeCurrentStoreRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string sessionId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string storeView;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryAttributeCurrentStoreResponse", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class catalogCategoryAttributeCurrentStoreResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int storeView;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCurrentStore", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class catalogProductCurrentStoreRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string sessionId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string storeView;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCurrentStoreResponse", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class catalogProductCurrentStoreResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int storeView;
    }

    /// <summary>
    /// The request puts the filters object between the session and the store view, as set by Order
    /// 0, 1 and 2.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductList", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class catalogProductListRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string sessionId;
        /// <summary>
        /// Uses the filters data contract from DataTypes.cs, serialized under the unqualified
        /// element name filters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public filters filters;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string storeView;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductListResponse", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class catalogProductListResponse {
        /// <summary>
        /// The product list comes back as an array under an element named storeView, with each item
        /// read as a catalogProductEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public WindowsApplication2.MagentoSoap.catalogProductEntity[] storeView;
    }

    /// <summary>
    /// A reply whose one unqualified child, storeView, is read as an int.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeCurrentStoreResponse", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class catalogProductAttributeCurrentStoreResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int storeView;
    }

    /// <summary>
    /// Same shape as the other current-store replies: one int under storeView.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaCurrentStoreResponse", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class catalogProductAttributeMediaCurrentStoreResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int storeView;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentAddCommentResponse", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class salesOrderShipmentAddCommentResponse {
        /// <summary>
        /// The reply's body holds a single bool, read under the name shipmentIncrementId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool shipmentIncrementId;
    }
}
