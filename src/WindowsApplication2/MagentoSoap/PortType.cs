// The web shop's SOAP service contract (its API v2 "PortType") as the generated client PortTypeClient calls it:
// one operation per client method. The service itself is outside this program (stubs/OutsideServices answers the
// calls the program makes); where it can't be reached a call fails and the caller's error path runs.
namespace WindowsApplication2.MagentoSoap {

    /// <summary>
    /// The Namespace value is the XML namespace WCF gives this contract's messages.
    /// ConfigurationName is the name an endpoint's contract setting in the application
    /// configuration must carry for the client to find its address and binding. Changing either
    /// value breaks the match with the service's messages or with that configuration entry.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:Magento", ConfigurationName="MagentoSoap.PortType")]
    public interface PortType {

        /// <summary>
        /// Every operation here sends the same action value, urn:Action, so the SOAP action header
        /// never tells operations apart; the body element named after the operation does.
        /// ReplyAction "*" makes the client accept a reply carrying any action. endSession takes
        /// the session string and returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool endSession(string sessionId);

        /// <summary>
        /// WCF strips the Async suffix and pairs this Task-returning method with endSession above
        /// as one operation named endSession. The pair must declare the same Action, or loading the
        /// contract throws. Awaiting the task yields the same bool the blocking call returns, and a
        /// failed call surfaces when the task is awaited.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> endSessionAsync(string sessionId);

        /// <summary>
        /// login takes a user name and an API key, both strings, and returns a string. Unlike the
        /// operations that follow, it takes no sessionId, so it can be called on a fresh client
        /// before any session string exists.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        string login(string username, string apiKey);

        /// <summary>
        /// The Task form of login; the awaited string is the same value the blocking login returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<string> loginAsync(string username, string apiKey);

        /// <summary>
        /// startSession takes no arguments and returns a string. It and login are the only
        /// operations that take neither a sessionId nor a single wrapped request object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        string startSession();

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<string> startSessionAsync();

        /// <summary>
        /// resources takes only the session string and returns an apiEntity array, with no filter
        /// or paging parameters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        apiEntity[] resources(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<apiEntity[]> resourcesAsync(string sessionId);

        /// <summary>
        /// globalFaults returns existsFaltureEntity elements (the type name is spelled as
        /// declared). resourceFaults returns the same element type, so code that reads one list
        /// reads the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        existsFaltureEntity[] globalFaults(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<existsFaltureEntity[]> globalFaultsAsync(string sessionId);

        /// <summary>
        /// resourceFaults puts resourceName before sessionId, the reverse of the sessionId-first
        /// order every other session operation uses. Both parameters are strings, so the compiler
        /// cannot catch a swapped pair of positional arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        existsFaltureEntity[] resourceFaults(string resourceName, string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<existsFaltureEntity[]> resourceFaultsAsync(string resourceName, string sessionId);

        /// <summary>
        /// storeList returns every storeEntity for the session; storeInfo below returns a single
        /// storeEntity for one storeId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        storeEntity[] storeList(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<storeEntity[]> storeListAsync(string sessionId);

        /// <summary>
        /// The storeId is sent as a string here. Customer, category and quote ids elsewhere in this
        /// contract are ints, so callers convert a numeric store id to text before the call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        storeEntity storeInfo(string sessionId, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<storeEntity> storeInfoAsync(string sessionId, string storeId);

        /// <summary>
        /// magentoInfo returns a single magentoInfoEntity object, not an array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        magentoInfoEntity magentoInfo(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<magentoInfoEntity> magentoInfoAsync(string sessionId);

        /// <summary>
        /// directoryCountryList takes no filter, so it returns the whole country list.
        /// directoryRegionList below narrows the result by a country string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        directoryCountryEntity[] directoryCountryList(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<directoryCountryEntity[]> directoryCountryListAsync(string sessionId);

        /// <summary>
        /// The country goes as a plain string after the sessionId, and the result is an array of
        /// directoryRegionEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        directoryRegionEntity[] directoryRegionList(string sessionId, string country);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<directoryRegionEntity[]> directoryRegionListAsync(string sessionId, string country);

        /// <summary>
        /// customerCustomerList takes an object of the type named filters, which shares its name
        /// with the parameter. salesOrderList and the shipment, invoice and credit memo list
        /// operations take the same filters type, so a change to that type reaches all five calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        customerCustomerEntity[] customerCustomerList(string sessionId, filters filters);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<customerCustomerEntity[]> customerCustomerListAsync(string sessionId, filters filters);

        /// <summary>
        /// customerCustomerCreate returns an int. That is the type customerCustomerInfo, Update,
        /// Delete, customerAddressList and customerAddressCreate take as customerId.
        /// customerCustomerEntityToCreate is also the payload type of customerCustomerUpdate.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int customerCustomerCreate(string sessionId, customerCustomerEntityToCreate customerData);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> customerCustomerCreateAsync(string sessionId, customerCustomerEntityToCreate customerData);

        /// <summary>
        /// customerCustomerInfo takes a string array of attributes after the int customerId and
        /// returns one customerCustomerEntity, the element type customerCustomerList returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        customerCustomerEntity customerCustomerInfo(string sessionId, int customerId, string[] attributes);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<customerCustomerEntity> customerCustomerInfoAsync(string sessionId, int customerId, string[] attributes);

        /// <summary>
        /// Updating sends the same customerCustomerEntityToCreate type used for creation, keyed by
        /// the int customerId, and returns a bool rather than the entity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool customerCustomerUpdate(string sessionId, int customerId, customerCustomerEntityToCreate customerData);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> customerCustomerUpdateAsync(string sessionId, int customerId, customerCustomerEntityToCreate customerData);

        /// <summary>
        /// customerCustomerDelete needs only the session string and the int customerId, and answers
        /// with a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool customerCustomerDelete(string sessionId, int customerId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> customerCustomerDeleteAsync(string sessionId, int customerId);

        /// <summary>
        /// customerGroupList has no customer or filter argument; it returns every
        /// customerGroupEntity the service sends for the session.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        customerGroupEntity[] customerGroupList(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<customerGroupEntity[]> customerGroupListAsync(string sessionId);

        /// <summary>
        /// Addresses are listed per int customerId. The element type, customerAddressEntityItem, is
        /// also what customerAddressInfo returns for a single address.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        customerAddressEntityItem[] customerAddressList(string sessionId, int customerId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<customerAddressEntityItem[]> customerAddressListAsync(string sessionId, int customerId);

        /// <summary>
        /// customerAddressCreate takes the owning customerId and a customerAddressEntityCreate, and
        /// returns an int. Info, Update and Delete below take an int addressId instead of a
        /// customerId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int customerAddressCreate(string sessionId, int customerId, customerAddressEntityCreate addressData);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> customerAddressCreateAsync(string sessionId, int customerId, customerAddressEntityCreate addressData);

        /// <summary>
        /// customerAddressInfo is keyed only by addressId; no customerId is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        customerAddressEntityItem customerAddressInfo(string sessionId, int addressId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<customerAddressEntityItem> customerAddressInfoAsync(string sessionId, int addressId);

        /// <summary>
        /// Updating reuses the customerAddressEntityCreate payload type from creation and returns a
        /// bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool customerAddressUpdate(string sessionId, int addressId, customerAddressEntityCreate addressData);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> customerAddressUpdateAsync(string sessionId, int addressId, customerAddressEntityCreate addressData);

        /// <summary>
        /// customerAddressDelete takes the int addressId alone and returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool customerAddressDelete(string sessionId, int addressId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> customerAddressDeleteAsync(string sessionId, int addressId);

        /// <summary>
        /// This operation takes one request object and returns one response object instead of
        /// separate parameters. Its blocking counterpart, catalogCategoryCurrentStore, is declared
        /// near the end of the interface, and WCF pairs the two by name rather than by position.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogCategoryCurrentStoreResponse> catalogCategoryCurrentStoreAsync(WindowsApplication2.MagentoSoap.catalogCategoryCurrentStoreRequest request);

        /// <summary>
        /// catalogCategoryTree sends parentId and storeView as strings and returns one object whose
        /// type shares the operation's name, catalogCategoryTree.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogCategoryTree catalogCategoryTree(string sessionId, string parentId, string storeView);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogCategoryTree> catalogCategoryTreeAsync(string sessionId, string parentId, string storeView);

        /// <summary>
        /// catalogCategoryLevel takes website, storeView and parentCategory as three strings in
        /// that order, so positional arguments must follow it exactly. It returns
        /// catalogCategoryEntityNoChildren elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogCategoryEntityNoChildren[] catalogCategoryLevel(string sessionId, string website, string storeView, string parentCategory);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogCategoryEntityNoChildren[]> catalogCategoryLevelAsync(string sessionId, string website, string storeView, string parentCategory);

        /// <summary>
        /// categoryId is an int here, while catalogCategoryTree takes its parentId as a string. The
        /// string array names the attributes wanted, and the result is one catalogCategoryInfo
        /// object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogCategoryInfo catalogCategoryInfo(string sessionId, int categoryId, string storeView, string[] attributes);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogCategoryInfo> catalogCategoryInfoAsync(string sessionId, int categoryId, string storeView, string[] attributes);

        /// <summary>
        /// catalogCategoryCreate takes an int parentId, the catalogCategoryEntityCreate payload and
        /// a storeView string, and returns an int. catalogCategoryUpdate below takes the same
        /// payload type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int catalogCategoryCreate(string sessionId, int parentId, WindowsApplication2.MagentoSoap.catalogCategoryEntityCreate categoryData, string storeView);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> catalogCategoryCreateAsync(string sessionId, int parentId, WindowsApplication2.MagentoSoap.catalogCategoryEntityCreate categoryData, string storeView);

        /// <summary>
        /// catalogCategoryUpdate is keyed by an int categoryId and returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogCategoryUpdate(string sessionId, int categoryId, WindowsApplication2.MagentoSoap.catalogCategoryEntityCreate categoryData, string storeView);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogCategoryUpdateAsync(string sessionId, int categoryId, WindowsApplication2.MagentoSoap.catalogCategoryEntityCreate categoryData, string storeView);

        /// <summary>
        /// catalogCategoryMove takes categoryId and parentId as ints but afterId as a string, so
        /// the three ids are not all the same type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogCategoryMove(string sessionId, int categoryId, int parentId, string afterId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogCategoryMoveAsync(string sessionId, int categoryId, int parentId, string afterId);

        /// <summary>
        /// catalogCategoryDelete takes the int categoryId and returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogCategoryDelete(string sessionId, int categoryId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogCategoryDeleteAsync(string sessionId, int categoryId);

        /// <summary>
        /// catalogCategoryAssignedProducts returns a catalogAssignedProduct array for one int
        /// categoryId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogAssignedProduct[] catalogCategoryAssignedProducts(string sessionId, int categoryId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAssignedProduct[]> catalogCategoryAssignedProductsAsync(string sessionId, int categoryId);

        /// <summary>
        /// The product is identified by a string, with an identifierType string sent alongside it;
        /// that pairing recurs in many product operations below. position is also a string, and the
        /// call returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogCategoryAssignProduct(string sessionId, int categoryId, string product, string position, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogCategoryAssignProductAsync(string sessionId, int categoryId, string product, string position, string identifierType);

        /// <summary>
        /// catalogCategoryUpdateProduct has exactly the parameter list of
        /// catalogCategoryAssignProduct, so a call can switch between the two without changing its
        /// arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogCategoryUpdateProduct(string sessionId, int categoryId, string product, string position, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogCategoryUpdateProductAsync(string sessionId, int categoryId, string product, string position, string identifierType);

        /// <summary>
        /// catalogCategoryRemoveProduct takes the same arguments as assign and update without
        /// position.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogCategoryRemoveProduct(string sessionId, int categoryId, string product, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogCategoryRemoveProductAsync(string sessionId, int categoryId, string product, string identifierType);

        /// <summary>
        /// This request and response wrapper pair has its blocking form,
        /// catalogCategoryAttributeCurrentStore, declared near the end of the interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogCategoryAttributeCurrentStoreResponse> catalogCategoryAttributeCurrentStoreAsync(WindowsApplication2.MagentoSoap.catalogCategoryAttributeCurrentStoreRequest request);

        /// <summary>
        /// catalogCategoryAttributeList returns catalogAttributeEntity elements.
        /// catalogProductListOfAdditionalAttributes and catalogProductAttributeList return the same
        /// element type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogAttributeEntity[] catalogCategoryAttributeList(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAttributeEntity[]> catalogCategoryAttributeListAsync(string sessionId);

        /// <summary>
        /// attributeId and storeView are both strings, given in that order. The
        /// catalogAttributeOptionEntity result type is shared with catalogProductAttributeOptions
        /// and catalogProductAttributeTypes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogAttributeOptionEntity[] catalogCategoryAttributeOptions(string sessionId, string attributeId, string storeView);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAttributeOptionEntity[]> catalogCategoryAttributeOptionsAsync(string sessionId, string attributeId, string storeView);

        /// <summary>
        /// Wrapper-style operation; the blocking catalogProductCurrentStore appears near the end of
        /// the interface with the same request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductCurrentStoreResponse> catalogProductCurrentStoreAsync(WindowsApplication2.MagentoSoap.catalogProductCurrentStoreRequest request);

        /// <summary>
        /// Products are listed only through this request and response wrapper pair, unlike the
        /// customer and sales lists, which take sessionId and filters as parameters. The blocking
        /// catalogProductList is declared near the end.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductListResponse> catalogProductListAsync(WindowsApplication2.MagentoSoap.catalogProductListRequest request);

        /// <summary>
        /// catalogProductInfo identifies the product by a productId string plus identifierType. Its
        /// attributes parameter is a catalogProductRequestAttributes object, not the string array
        /// the customer and category info operations take.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductReturnEntity catalogProductInfo(string sessionId, string productId, string storeView, WindowsApplication2.MagentoSoap.catalogProductRequestAttributes attributes, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductReturnEntity> catalogProductInfoAsync(string sessionId, string productId, string storeView, WindowsApplication2.MagentoSoap.catalogProductRequestAttributes attributes, string identifierType);

        /// <summary>
        /// catalogProductCreate takes type, set and sku as three consecutive strings before the
        /// catalogProductCreateEntity and storeView, so argument order is not checked by type. It
        /// returns an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int catalogProductCreate(string sessionId, string type, string set, string sku, WindowsApplication2.MagentoSoap.catalogProductCreateEntity productData, string storeView);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> catalogProductCreateAsync(string sessionId, string type, string set, string sku, WindowsApplication2.MagentoSoap.catalogProductCreateEntity productData, string storeView);

        /// <summary>
        /// catalogProductUpdate addresses the product by a string plus identifierType rather than
        /// by the int that create returns. Its payload type is catalogProductCreateEntity, and it
        /// returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductUpdate(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogProductCreateEntity productData, string storeView, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductUpdateAsync(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogProductCreateEntity productData, string storeView, string identifierType);

        /// <summary>
        /// The ids and their data travel as two separate arrays, a string array and a
        /// catalogProductCreateEntity array. Nothing in this contract ties their lengths together.
        /// The store argument is named store, not storeView.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductMultiUpdate(string sessionId, string[] productIds, WindowsApplication2.MagentoSoap.catalogProductCreateEntity[] productData, string store, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductMultiUpdateAsync(string sessionId, string[] productIds, WindowsApplication2.MagentoSoap.catalogProductCreateEntity[] productData, string store, string identifierType);

        /// <summary>
        /// specialPrice, fromDate and toDate are all strings, so the caller formats the price and
        /// dates as text before the call. It returns an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int catalogProductSetSpecialPrice(string sessionId, string product, string specialPrice, string fromDate, string toDate, string storeView, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> catalogProductSetSpecialPriceAsync(string sessionId, string product, string specialPrice, string fromDate, string toDate, string storeView, string identifierType);

        /// <summary>
        /// catalogProductGetSpecialPrice returns a single catalogProductSpecialPriceReturnEntity
        /// for the product, storeView and identifierType given.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductSpecialPriceReturnEntity catalogProductGetSpecialPrice(string sessionId, string product, string storeView, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductSpecialPriceReturnEntity> catalogProductGetSpecialPriceAsync(string sessionId, string product, string storeView, string identifierType);

        /// <summary>
        /// catalogProductDelete returns an int, whereas the customer and category deletes return a
        /// bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int catalogProductDelete(string sessionId, string product, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> catalogProductDeleteAsync(string sessionId, string product, string identifierType);

        /// <summary>
        /// Wrapper-style attribute operation; its blocking twin,
        /// catalogProductAttributeCurrentStore, is declared near the end.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductAttributeCurrentStoreResponse> catalogProductAttributeCurrentStoreAsync(WindowsApplication2.MagentoSoap.catalogProductAttributeCurrentStoreRequest request);

        /// <summary>
        /// catalogProductListOfAdditionalAttributes takes productType and attributeSetId as
        /// strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogAttributeEntity[] catalogProductListOfAdditionalAttributes(string sessionId, string productType, string attributeSetId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAttributeEntity[]> catalogProductListOfAdditionalAttributesAsync(string sessionId, string productType, string attributeSetId);

        /// <summary>
        /// setId is an int here, while the attribute-set operations below take attributeSetId as a
        /// string, so the same id changes type between calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogAttributeEntity[] catalogProductAttributeList(string sessionId, int setId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAttributeEntity[]> catalogProductAttributeListAsync(string sessionId, int setId);

        /// <summary>
        /// catalogProductAttributeOptions has the same parameter list and result type as
        /// catalogCategoryAttributeOptions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogAttributeOptionEntity[] catalogProductAttributeOptions(string sessionId, string attributeId, string storeView);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAttributeOptionEntity[]> catalogProductAttributeOptionsAsync(string sessionId, string attributeId, string storeView);

        /// <summary>
        /// attributeSetName and skeletonSetId are strings, and the call returns an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int catalogProductAttributeSetCreate(string sessionId, string attributeSetName, string skeletonSetId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> catalogProductAttributeSetCreateAsync(string sessionId, string attributeSetName, string skeletonSetId);

        /// <summary>
        /// forceProductsRemove is declared as a string, not a bool, so the caller passes its value
        /// as text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductAttributeSetRemove(string sessionId, string attributeSetId, string forceProductsRemove);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductAttributeSetRemoveAsync(string sessionId, string attributeSetId, string forceProductsRemove);

        /// <summary>
        /// catalogProductAttributeSetList returns catalogProductAttributeSetEntity elements for the
        /// session, with no filter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductAttributeSetEntity[] catalogProductAttributeSetList(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductAttributeSetEntity[]> catalogProductAttributeSetListAsync(string sessionId);

        /// <summary>
        /// attributeId, attributeSetId, attributeGroupId and sortOrder follow the sessionId as four
        /// strings. A misordered positional argument compiles and goes to the service unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductAttributeSetAttributeAdd(string sessionId, string attributeId, string attributeSetId, string attributeGroupId, string sortOrder);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductAttributeSetAttributeAddAsync(string sessionId, string attributeId, string attributeSetId, string attributeGroupId, string sortOrder);

        /// <summary>
        /// catalogProductAttributeSetAttributeRemove takes attributeId before attributeSetId, the
        /// same order the add operation uses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductAttributeSetAttributeRemove(string sessionId, string attributeId, string attributeSetId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductAttributeSetAttributeRemoveAsync(string sessionId, string attributeId, string attributeSetId);

        /// <summary>
        /// catalogProductAttributeSetGroupAdd returns an int. Rename below takes a groupId string,
        /// and remove takes one named attributeGroupId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int catalogProductAttributeSetGroupAdd(string sessionId, string attributeSetId, string groupName);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> catalogProductAttributeSetGroupAddAsync(string sessionId, string attributeSetId, string groupName);

        /// <summary>
        /// The group to rename is named by a groupId string, and the new name follows it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductAttributeSetGroupRename(string sessionId, string groupId, string groupName);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductAttributeSetGroupRenameAsync(string sessionId, string groupId, string groupName);

        /// <summary>
        /// catalogProductAttributeSetGroupRemove takes only the group id and returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductAttributeSetGroupRemove(string sessionId, string attributeGroupId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductAttributeSetGroupRemoveAsync(string sessionId, string attributeGroupId);

        /// <summary>
        /// catalogProductAttributeTypes returns catalogAttributeOptionEntity elements, the same
        /// type the attribute option lists use.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogAttributeOptionEntity[] catalogProductAttributeTypes(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAttributeOptionEntity[]> catalogProductAttributeTypesAsync(string sessionId);

        /// <summary>
        /// catalogProductAttributeCreate takes a catalogProductAttributeEntityToCreate and returns
        /// an int. Remove, info, update and the option operations below name the attribute by a
        /// string instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int catalogProductAttributeCreate(string sessionId, WindowsApplication2.MagentoSoap.catalogProductAttributeEntityToCreate data);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> catalogProductAttributeCreateAsync(string sessionId, WindowsApplication2.MagentoSoap.catalogProductAttributeEntityToCreate data);

        /// <summary>
        /// The attribute is named by a string here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductAttributeRemove(string sessionId, string attribute);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductAttributeRemoveAsync(string sessionId, string attribute);

        /// <summary>
        /// catalogProductAttributeInfo returns one catalogProductAttributeEntity, a different type
        /// from the catalogAttributeEntity that the list operations return.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductAttributeEntity catalogProductAttributeInfo(string sessionId, string attribute);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductAttributeEntity> catalogProductAttributeInfoAsync(string sessionId, string attribute);

        /// <summary>
        /// Updating uses a separate catalogProductAttributeEntityToUpdate type, not the create
        /// payload.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductAttributeUpdate(string sessionId, string attribute, WindowsApplication2.MagentoSoap.catalogProductAttributeEntityToUpdate data);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductAttributeUpdateAsync(string sessionId, string attribute, WindowsApplication2.MagentoSoap.catalogProductAttributeEntityToUpdate data);

        /// <summary>
        /// catalogProductAttributeAddOption takes a catalogProductAttributeOptionEntityToAdd and
        /// returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductAttributeAddOption(string sessionId, string attribute, WindowsApplication2.MagentoSoap.catalogProductAttributeOptionEntityToAdd data);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductAttributeAddOptionAsync(string sessionId, string attribute, WindowsApplication2.MagentoSoap.catalogProductAttributeOptionEntityToAdd data);

        /// <summary>
        /// catalogProductAttributeRemoveOption takes the optionId as a string after the attribute
        /// string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductAttributeRemoveOption(string sessionId, string attribute, string optionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductAttributeRemoveOptionAsync(string sessionId, string attribute, string optionId);

        /// <summary>
        /// catalogProductTypeList returns catalogProductTypeEntity elements for the session alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductTypeEntity[] catalogProductTypeList(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductTypeEntity[]> catalogProductTypeListAsync(string sessionId);

        /// <summary>
        /// catalogProductAttributeTierPriceInfo returns catalogProductTierPriceEntity elements.
        /// That is the array type catalogProductAttributeTierPriceUpdate accepts, so a list that
        /// was read can be edited and sent back without conversion.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductTierPriceEntity[] catalogProductAttributeTierPriceInfo(string sessionId, string product, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductTierPriceEntity[]> catalogProductAttributeTierPriceInfoAsync(string sessionId, string product, string identifierType);

        /// <summary>
        /// The array parameter is named tier_price, and the call returns an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int catalogProductAttributeTierPriceUpdate(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogProductTierPriceEntity[] tier_price, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> catalogProductAttributeTierPriceUpdateAsync(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogProductTierPriceEntity[] tier_price, string identifierType);

        /// <summary>
        /// Media wrapper operation; its blocking twin is catalogProductAttributeMediaCurrentStore,
        /// near the end.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCurrentStoreResponse> catalogProductAttributeMediaCurrentStoreAsync(WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCurrentStoreRequest request);

        /// <summary>
        /// catalogProductAttributeMediaList returns catalogProductImageEntity elements, the same
        /// type catalogProductAttributeMediaInfo returns singly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductImageEntity[] catalogProductAttributeMediaList(string sessionId, string product, string storeView, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductImageEntity[]> catalogProductAttributeMediaListAsync(string sessionId, string product, string storeView, string identifierType);

        /// <summary>
        /// The file string sits between product and storeView. The media update and remove
        /// operations take file in the same position.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductImageEntity catalogProductAttributeMediaInfo(string sessionId, string product, string file, string storeView, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductImageEntity> catalogProductAttributeMediaInfoAsync(string sessionId, string product, string file, string storeView, string identifierType);

        /// <summary>
        /// setId is a string here, though catalogProductAttributeList takes its setId as an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductAttributeMediaTypeEntity[] catalogProductAttributeMediaTypes(string sessionId, string setId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductAttributeMediaTypeEntity[]> catalogProductAttributeMediaTypesAsync(string sessionId, string setId);

        /// <summary>
        /// Media creation returns a string, not the int the other create operations return. The
        /// payload type is catalogProductAttributeMediaCreateEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        string catalogProductAttributeMediaCreate(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCreateEntity data, string storeView, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<string> catalogProductAttributeMediaCreateAsync(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCreateEntity data, string storeView, string identifierType);

        /// <summary>
        /// catalogProductAttributeMediaUpdate reuses the create payload type and returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductAttributeMediaUpdate(string sessionId, string product, string file, WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCreateEntity data, string storeView, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductAttributeMediaUpdateAsync(string sessionId, string product, string file, WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCreateEntity data, string storeView, string identifierType);

        /// <summary>
        /// catalogProductAttributeMediaRemove takes product, file and identifierType, with no
        /// storeView.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductAttributeMediaRemove(string sessionId, string product, string file, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductAttributeMediaRemoveAsync(string sessionId, string product, string file, string identifierType);

        /// <summary>
        /// The link type string comes before the product string, so both leading positions take
        /// strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductLinkEntity[] catalogProductLinkList(string sessionId, string type, string product, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductLinkEntity[]> catalogProductLinkListAsync(string sessionId, string type, string product, string identifierType);

        /// <summary>
        /// type, product and linkedProduct are three leading strings, followed by a
        /// catalogProductLinkEntity and identifierType. The call returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductLinkAssign(string sessionId, string type, string product, string linkedProduct, WindowsApplication2.MagentoSoap.catalogProductLinkEntity data, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductLinkAssignAsync(string sessionId, string type, string product, string linkedProduct, WindowsApplication2.MagentoSoap.catalogProductLinkEntity data, string identifierType);

        /// <summary>
        /// catalogProductLinkUpdate has the same parameter list as catalogProductLinkAssign.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductLinkUpdate(string sessionId, string type, string product, string linkedProduct, WindowsApplication2.MagentoSoap.catalogProductLinkEntity data, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductLinkUpdateAsync(string sessionId, string type, string product, string linkedProduct, WindowsApplication2.MagentoSoap.catalogProductLinkEntity data, string identifierType);

        /// <summary>
        /// catalogProductLinkRemove drops the data entity from the assign and update parameter
        /// list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductLinkRemove(string sessionId, string type, string product, string linkedProduct, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductLinkRemoveAsync(string sessionId, string type, string product, string linkedProduct, string identifierType);

        /// <summary>
        /// catalogProductLinkTypes returns a plain string array, not an entity array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        string[] catalogProductLinkTypes(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<string[]> catalogProductLinkTypesAsync(string sessionId);

        /// <summary>
        /// catalogProductLinkAttributes takes one type string and returns
        /// catalogProductLinkAttributeEntity elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductLinkAttributeEntity[] catalogProductLinkAttributes(string sessionId, string type);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductLinkAttributeEntity[]> catalogProductLinkAttributesAsync(string sessionId, string type);

        /// <summary>
        /// Custom options take productId and store, with no identifierType, unlike the product
        /// operations above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductCustomOptionAdd(string sessionId, string productId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionToAdd data, string store);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductCustomOptionAddAsync(string sessionId, string productId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionToAdd data, string store);

        /// <summary>
        /// catalogProductCustomOptionUpdate is keyed by optionId and uses a separate
        /// catalogProductCustomOptionToUpdate type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductCustomOptionUpdate(string sessionId, string optionId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionToUpdate data, string store);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductCustomOptionUpdateAsync(string sessionId, string optionId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionToUpdate data, string store);

        /// <summary>
        /// catalogProductCustomOptionTypes needs only the session string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductCustomOptionTypesEntity[] catalogProductCustomOptionTypes(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductCustomOptionTypesEntity[]> catalogProductCustomOptionTypesAsync(string sessionId);

        /// <summary>
        /// catalogProductCustomOptionInfo returns one catalogProductCustomOptionInfoEntity for an
        /// optionId and store.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductCustomOptionInfoEntity catalogProductCustomOptionInfo(string sessionId, string optionId, string store);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductCustomOptionInfoEntity> catalogProductCustomOptionInfoAsync(string sessionId, string optionId, string store);

        /// <summary>
        /// The list is keyed by productId and returns catalogProductCustomOptionListEntity
        /// elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductCustomOptionListEntity[] catalogProductCustomOptionList(string sessionId, string productId, string store);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductCustomOptionListEntity[]> catalogProductCustomOptionListAsync(string sessionId, string productId, string store);

        /// <summary>
        /// catalogProductCustomOptionRemove takes the optionId string alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductCustomOptionRemove(string sessionId, string optionId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductCustomOptionRemoveAsync(string sessionId, string optionId);

        /// <summary>
        /// Option values are addressed by a valueId string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueInfoEntity catalogProductCustomOptionValueInfo(string sessionId, string valueId, string store);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueInfoEntity> catalogProductCustomOptionValueInfoAsync(string sessionId, string valueId, string store);

        /// <summary>
        /// catalogProductCustomOptionValueList returns the values of one optionId as
        /// catalogProductCustomOptionValueListEntity elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueListEntity[] catalogProductCustomOptionValueList(string sessionId, string optionId, string store);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueListEntity[]> catalogProductCustomOptionValueListAsync(string sessionId, string optionId, string store);

        /// <summary>
        /// catalogProductCustomOptionValueAdd takes an array of
        /// catalogProductCustomOptionValueAddEntity for a single optionId, so several values go in
        /// one call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductCustomOptionValueAdd(string sessionId, string optionId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueAddEntity[] data, string store);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductCustomOptionValueAddAsync(string sessionId, string optionId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueAddEntity[] data, string store);

        /// <summary>
        /// The last parameter is named storeId here, while the neighbouring custom option
        /// operations call it store.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductCustomOptionValueUpdate(string sessionId, string valueId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueUpdateEntity data, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductCustomOptionValueUpdateAsync(string sessionId, string valueId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueUpdateEntity data, string storeId);

        /// <summary>
        /// catalogProductCustomOptionValueRemove takes only the valueId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductCustomOptionValueRemove(string sessionId, string valueId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductCustomOptionValueRemoveAsync(string sessionId, string valueId);

        /// <summary>
        /// salesOrderList returns salesOrderListEntity elements, a different type from the
        /// salesOrderEntity that salesOrderInfo returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.salesOrderListEntity[] salesOrderList(string sessionId, filters filters);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderListEntity[]> salesOrderListAsync(string sessionId, filters filters);

        /// <summary>
        /// Orders are addressed by an orderIncrementId string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.salesOrderEntity salesOrderInfo(string sessionId, string orderIncrementId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderEntity> salesOrderInfoAsync(string sessionId, string orderIncrementId);

        /// <summary>
        /// status, comment and notify are strings, so notify travels as text rather than a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool salesOrderAddComment(string sessionId, string orderIncrementId, string status, string comment, string notify);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> salesOrderAddCommentAsync(string sessionId, string orderIncrementId, string status, string comment, string notify);

        /// <summary>
        /// salesOrderHold, salesOrderUnhold and salesOrderCancel share one shape: session string
        /// and orderIncrementId in, bool out.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool salesOrderHold(string sessionId, string orderIncrementId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> salesOrderHoldAsync(string sessionId, string orderIncrementId);

        /// <summary>
        /// salesOrderUnhold has the same parameters and result type as salesOrderHold.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool salesOrderUnhold(string sessionId, string orderIncrementId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> salesOrderUnholdAsync(string sessionId, string orderIncrementId);

        /// <summary>
        /// salesOrderCancel also takes only the orderIncrementId and returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool salesOrderCancel(string sessionId, string orderIncrementId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> salesOrderCancelAsync(string sessionId, string orderIncrementId);

        /// <summary>
        /// salesOrderShipmentList returns salesOrderShipmentEntity elements, the same type
        /// salesOrderShipmentInfo returns singly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.salesOrderShipmentEntity[] salesOrderShipmentList(string sessionId, filters filters);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderShipmentEntity[]> salesOrderShipmentListAsync(string sessionId, filters filters);

        /// <summary>
        /// Shipments are addressed by a shipmentIncrementId string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.salesOrderShipmentEntity salesOrderShipmentInfo(string sessionId, string shipmentIncrementId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderShipmentEntity> salesOrderShipmentInfoAsync(string sessionId, string shipmentIncrementId);

        /// <summary>
        /// itemsQty is an array of orderItemIdQty. email and includeComment are ints here, and the
        /// call returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        string salesOrderShipmentCreate(string sessionId, string orderIncrementId, WindowsApplication2.MagentoSoap.orderItemIdQty[] itemsQty, string comment, int email, int includeComment);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<string> salesOrderShipmentCreateAsync(string sessionId, string orderIncrementId, WindowsApplication2.MagentoSoap.orderItemIdQty[] itemsQty, string comment, int email, int includeComment);

        /// <summary>
        /// This wrapper operation's blocking form, salesOrderShipmentAddComment, is the last member
        /// of the interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderShipmentAddCommentResponse> salesOrderShipmentAddCommentAsync(WindowsApplication2.MagentoSoap.salesOrderShipmentAddCommentRequest request);

        /// <summary>
        /// carrier, title and trackNumber are three consecutive strings. The call returns an int,
        /// while salesOrderShipmentRemoveTrack takes its trackId as a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int salesOrderShipmentAddTrack(string sessionId, string shipmentIncrementId, string carrier, string title, string trackNumber);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> salesOrderShipmentAddTrackAsync(string sessionId, string shipmentIncrementId, string carrier, string title, string trackNumber);

        /// <summary>
        /// salesOrderShipmentSendInfo takes the shipment id and a comment string and returns a
        /// bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool salesOrderShipmentSendInfo(string sessionId, string shipmentIncrementId, string comment);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> salesOrderShipmentSendInfoAsync(string sessionId, string shipmentIncrementId, string comment);

        /// <summary>
        /// trackId is a string here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool salesOrderShipmentRemoveTrack(string sessionId, string shipmentIncrementId, string trackId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> salesOrderShipmentRemoveTrackAsync(string sessionId, string shipmentIncrementId, string trackId);

        /// <summary>
        /// salesOrderShipmentGetCarriers returns associativeEntity elements, the same type
        /// catalogProductTagAdd returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.associativeEntity[] salesOrderShipmentGetCarriers(string sessionId, string orderIncrementId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.associativeEntity[]> salesOrderShipmentGetCarriersAsync(string sessionId, string orderIncrementId);

        /// <summary>
        /// salesOrderInvoiceList takes the shared filters type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.salesOrderInvoiceEntity[] salesOrderInvoiceList(string sessionId, filters filters);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderInvoiceEntity[]> salesOrderInvoiceListAsync(string sessionId, filters filters);

        /// <summary>
        /// Invoices are addressed by an invoiceIncrementId string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.salesOrderInvoiceEntity salesOrderInvoiceInfo(string sessionId, string invoiceIncrementId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderInvoiceEntity> salesOrderInvoiceInfoAsync(string sessionId, string invoiceIncrementId);

        /// <summary>
        /// The second parameter here is named invoiceIncrementId. email and includeComment are
        /// strings, whereas salesOrderShipmentCreate declares them as ints.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        string salesOrderInvoiceCreate(string sessionId, string invoiceIncrementId, WindowsApplication2.MagentoSoap.orderItemIdQty[] itemsQty, string comment, string email, string includeComment);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<string> salesOrderInvoiceCreateAsync(string sessionId, string invoiceIncrementId, WindowsApplication2.MagentoSoap.orderItemIdQty[] itemsQty, string comment, string email, string includeComment);

        /// <summary>
        /// email and includeComment are strings here as well.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool salesOrderInvoiceAddComment(string sessionId, string invoiceIncrementId, string comment, string email, string includeComment);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> salesOrderInvoiceAddCommentAsync(string sessionId, string invoiceIncrementId, string comment, string email, string includeComment);

        /// <summary>
        /// salesOrderInvoiceCapture, Void and Cancel share one shape: invoiceIncrementId in, bool
        /// out.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool salesOrderInvoiceCapture(string sessionId, string invoiceIncrementId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> salesOrderInvoiceCaptureAsync(string sessionId, string invoiceIncrementId);

        /// <summary>
        /// salesOrderInvoiceVoid has the same parameters and result type as capture.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool salesOrderInvoiceVoid(string sessionId, string invoiceIncrementId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> salesOrderInvoiceVoidAsync(string sessionId, string invoiceIncrementId);

        /// <summary>
        /// salesOrderInvoiceCancel also takes only the invoiceIncrementId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool salesOrderInvoiceCancel(string sessionId, string invoiceIncrementId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> salesOrderInvoiceCancelAsync(string sessionId, string invoiceIncrementId);

        /// <summary>
        /// salesOrderCreditmemoList takes the shared filters type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.salesOrderCreditmemoEntity[] salesOrderCreditmemoList(string sessionId, filters filters);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderCreditmemoEntity[]> salesOrderCreditmemoListAsync(string sessionId, filters filters);

        /// <summary>
        /// salesOrderCreditmemoInfo returns the salesOrderCreditmemoEntity type that the list
        /// returns as elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.salesOrderCreditmemoEntity salesOrderCreditmemoInfo(string sessionId, string creditmemoIncrementId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderCreditmemoEntity> salesOrderCreditmemoInfoAsync(string sessionId, string creditmemoIncrementId);

        /// <summary>
        /// This operation takes seven parameters. notifyCustomer and includeComment are ints, and
        /// refundToStoreCreditAmount is a string, so the amount is formatted as text. It returns a
        /// string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        string salesOrderCreditmemoCreate(string sessionId, string orderIncrementId, WindowsApplication2.MagentoSoap.salesOrderCreditmemoData creditmemoData, string comment, int notifyCustomer, int includeComment, string refundToStoreCreditAmount);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<string> salesOrderCreditmemoCreateAsync(string sessionId, string orderIncrementId, WindowsApplication2.MagentoSoap.salesOrderCreditmemoData creditmemoData, string comment, int notifyCustomer, int includeComment, string refundToStoreCreditAmount);

        /// <summary>
        /// notifyCustomer and includeComment are ints here, as in credit memo creation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool salesOrderCreditmemoAddComment(string sessionId, string creditmemoIncrementId, string comment, int notifyCustomer, int includeComment);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> salesOrderCreditmemoAddCommentAsync(string sessionId, string creditmemoIncrementId, string comment, int notifyCustomer, int includeComment);

        /// <summary>
        /// salesOrderCreditmemoCancel takes the creditmemoIncrementId alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool salesOrderCreditmemoCancel(string sessionId, string creditmemoIncrementId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> salesOrderCreditmemoCancelAsync(string sessionId, string creditmemoIncrementId);

        /// <summary>
        /// The products to look up go as a string array, and the call returns
        /// catalogInventoryStockItemEntity elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogInventoryStockItemEntity[] catalogInventoryStockItemList(string sessionId, string[] products);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogInventoryStockItemEntity[]> catalogInventoryStockItemListAsync(string sessionId, string[] products);

        /// <summary>
        /// catalogInventoryStockItemUpdate takes one product string and a
        /// catalogInventoryStockItemUpdateEntity, and returns an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int catalogInventoryStockItemUpdate(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogInventoryStockItemUpdateEntity data);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> catalogInventoryStockItemUpdateAsync(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogInventoryStockItemUpdateEntity data);

        /// <summary>
        /// The ids and the update entities travel as two separate arrays, and the call returns a
        /// bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogInventoryStockItemMultiUpdate(string sessionId, string[] productIds, WindowsApplication2.MagentoSoap.catalogInventoryStockItemUpdateEntity[] productData);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogInventoryStockItemMultiUpdateAsync(string sessionId, string[] productIds, WindowsApplication2.MagentoSoap.catalogInventoryStockItemUpdateEntity[] productData);

        /// <summary>
        /// shoppingCartCreate takes a storeId string and returns an int. The other shopping cart
        /// operations take quoteId as an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int shoppingCartCreate(string sessionId, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> shoppingCartCreateAsync(string sessionId, string storeId);

        /// <summary>
        /// shoppingCartInfo returns one shoppingCartInfoEntity for the int quoteId and storeId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.shoppingCartInfoEntity shoppingCartInfo(string sessionId, int quoteId, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.shoppingCartInfoEntity> shoppingCartInfoAsync(string sessionId, int quoteId, string storeId);

        /// <summary>
        /// shoppingCartOrder takes a string array named licenses and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        string shoppingCartOrder(string sessionId, int quoteId, string storeId, string[] licenses);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<string> shoppingCartOrderAsync(string sessionId, int quoteId, string storeId, string[] licenses);

        /// <summary>
        /// shoppingCartTotals returns an array of shoppingCartTotalsEntity, not a single total.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.shoppingCartTotalsEntity[] shoppingCartTotals(string sessionId, int quoteId, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.shoppingCartTotalsEntity[]> shoppingCartTotalsAsync(string sessionId, int quoteId, string storeId);

        /// <summary>
        /// shoppingCartLicense returns shoppingCartLicenseEntity elements for the quote.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.shoppingCartLicenseEntity[] shoppingCartLicense(string sessionId, int quoteId, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.shoppingCartLicenseEntity[]> shoppingCartLicenseAsync(string sessionId, int quoteId, string storeId);

        /// <summary>
        /// shoppingCartProductAdd sends an array of shoppingCartProductEntity for one quote.
        /// Update, remove and move-to-customer-quote below share this exact parameter list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool shoppingCartProductAdd(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> shoppingCartProductAddAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId);

        /// <summary>
        /// shoppingCartProductUpdate has the same parameters as add.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool shoppingCartProductUpdate(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> shoppingCartProductUpdateAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId);

        /// <summary>
        /// shoppingCartProductRemove also sends shoppingCartProductEntity elements, not bare ids.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool shoppingCartProductRemove(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> shoppingCartProductRemoveAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId);

        /// <summary>
        /// shoppingCartProductList returns catalogProductEntity elements, a catalog type rather
        /// than a cart type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductEntity[] shoppingCartProductList(string sessionId, int quoteId, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductEntity[]> shoppingCartProductListAsync(string sessionId, int quoteId, string storeId);

        /// <summary>
        /// shoppingCartProductMoveToCustomerQuote takes the same array shape as add.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool shoppingCartProductMoveToCustomerQuote(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> shoppingCartProductMoveToCustomerQuoteAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId);

        /// <summary>
        /// shoppingCartCustomerSet sends a single shoppingCartCustomerEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool shoppingCartCustomerSet(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartCustomerEntity customer, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> shoppingCartCustomerSetAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartCustomerEntity customer, string storeId);

        /// <summary>
        /// The parameter is named customer, but it carries an array of
        /// shoppingCartCustomerAddressEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool shoppingCartCustomerAddresses(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartCustomerAddressEntity[] customer, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> shoppingCartCustomerAddressesAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartCustomerAddressEntity[] customer, string storeId);

        /// <summary>
        /// The shipping method is chosen by a plain string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool shoppingCartShippingMethod(string sessionId, int quoteId, string method, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> shoppingCartShippingMethodAsync(string sessionId, int quoteId, string method, string storeId);

        /// <summary>
        /// shoppingCartShippingList returns shoppingCartShippingMethodEntity elements for the
        /// quote.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.shoppingCartShippingMethodEntity[] shoppingCartShippingList(string sessionId, int quoteId, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.shoppingCartShippingMethodEntity[]> shoppingCartShippingListAsync(string sessionId, int quoteId, string storeId);

        /// <summary>
        /// The payment method is a shoppingCartPaymentMethodEntity object, whereas the shipping
        /// method above is a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool shoppingCartPaymentMethod(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartPaymentMethodEntity method, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> shoppingCartPaymentMethodAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartPaymentMethodEntity method, string storeId);

        /// <summary>
        /// The last parameter is named store here, not storeId as in the other cart operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.shoppingCartPaymentMethodResponseEntity[] shoppingCartPaymentList(string sessionId, int quoteId, string store);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.shoppingCartPaymentMethodResponseEntity[]> shoppingCartPaymentListAsync(string sessionId, int quoteId, string store);

        /// <summary>
        /// shoppingCartCouponAdd takes the couponCode string between quoteId and storeId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool shoppingCartCouponAdd(string sessionId, int quoteId, string couponCode, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> shoppingCartCouponAddAsync(string sessionId, int quoteId, string couponCode, string storeId);

        /// <summary>
        /// shoppingCartCouponRemove takes no coupon code, only the quote and store.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool shoppingCartCouponRemove(string sessionId, int quoteId, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> shoppingCartCouponRemoveAsync(string sessionId, int quoteId, string storeId);

        /// <summary>
        /// catalogProductTagList takes productId and store as strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductTagListEntity[] catalogProductTagList(string sessionId, string productId, string store);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductTagListEntity[]> catalogProductTagListAsync(string sessionId, string productId, string store);

        /// <summary>
        /// Tags are addressed by a tagId string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductTagInfoEntity catalogProductTagInfo(string sessionId, string tagId, string store);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductTagInfoEntity> catalogProductTagInfoAsync(string sessionId, string tagId, string store);

        /// <summary>
        /// catalogProductTagAdd has no store parameter and returns associativeEntity elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.associativeEntity[] catalogProductTagAdd(string sessionId, WindowsApplication2.MagentoSoap.catalogProductTagAddEntity data);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.associativeEntity[]> catalogProductTagAddAsync(string sessionId, WindowsApplication2.MagentoSoap.catalogProductTagAddEntity data);

        /// <summary>
        /// catalogProductTagUpdate sends a catalogProductTagUpdateEntity with the store last.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductTagUpdate(string sessionId, string tagId, WindowsApplication2.MagentoSoap.catalogProductTagUpdateEntity data, string store);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductTagUpdateAsync(string sessionId, string tagId, WindowsApplication2.MagentoSoap.catalogProductTagUpdateEntity data, string store);

        /// <summary>
        /// catalogProductTagRemove takes the tagId alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductTagRemove(string sessionId, string tagId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductTagRemoveAsync(string sessionId, string tagId);

        /// <summary>
        /// quoteId is a string here, though the shopping cart operations take it as an int, so a
        /// numeric quote id must be converted to text for this call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.giftMessageResponse giftMessageSetForQuote(string sessionId, string quoteId, WindowsApplication2.MagentoSoap.giftMessageEntity giftMessage, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.giftMessageResponse> giftMessageSetForQuoteAsync(string sessionId, string quoteId, WindowsApplication2.MagentoSoap.giftMessageEntity giftMessage, string storeId);

        /// <summary>
        /// The gift message targets a quoteItemId string and returns one giftMessageResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.giftMessageResponse giftMessageSetForQuoteItem(string sessionId, string quoteItemId, WindowsApplication2.MagentoSoap.giftMessageEntity giftMessage, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.giftMessageResponse> giftMessageSetForQuoteItemAsync(string sessionId, string quoteItemId, WindowsApplication2.MagentoSoap.giftMessageEntity giftMessage, string storeId);

        /// <summary>
        /// One array of giftMessageAssociativeProductsEntity goes in, and an array of
        /// giftMessageResponse comes back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.giftMessageResponse[] giftMessageSetForQuoteProduct(string sessionId, string quoteId, WindowsApplication2.MagentoSoap.giftMessageAssociativeProductsEntity[] productsAndMessages, string storeId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.giftMessageResponse[]> giftMessageSetForQuoteProductAsync(string sessionId, string quoteId, WindowsApplication2.MagentoSoap.giftMessageAssociativeProductsEntity[] productsAndMessages, string storeId);

        /// <summary>
        /// catalogProductDownloadableLinkAdd sends a catalogProductDownloadableLinkAddEntity with
        /// resourceType, store and identifierType as strings, and returns an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        int catalogProductDownloadableLinkAdd(string sessionId, string productId, WindowsApplication2.MagentoSoap.catalogProductDownloadableLinkAddEntity resource, string resourceType, string store, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<int> catalogProductDownloadableLinkAddAsync(string sessionId, string productId, WindowsApplication2.MagentoSoap.catalogProductDownloadableLinkAddEntity resource, string resourceType, string store, string identifierType);

        /// <summary>
        /// catalogProductDownloadableLinkList returns a single
        /// catalogProductDownloadableLinkInfoEntity, not an array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductDownloadableLinkInfoEntity catalogProductDownloadableLinkList(string sessionId, string productId, string store, string identifierType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductDownloadableLinkInfoEntity> catalogProductDownloadableLinkListAsync(string sessionId, string productId, string store, string identifierType);

        /// <summary>
        /// catalogProductDownloadableLinkRemove takes linkId and resourceType as strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        bool catalogProductDownloadableLinkRemove(string sessionId, string linkId, string resourceType);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> catalogProductDownloadableLinkRemoveAsync(string sessionId, string linkId, string resourceType);

        /// <summary>
        /// apiCustomorderInfo takes one apiCustomorderInfoRequestEntity named param and returns an
        /// array of response entities.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.apiCustomorderInfoResponseEntity[] apiCustomorderInfo(string sessionId, WindowsApplication2.MagentoSoap.apiCustomorderInfoRequestEntity param);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.apiCustomorderInfoResponseEntity[]> apiCustomorderInfoAsync(string sessionId, WindowsApplication2.MagentoSoap.apiCustomorderInfoRequestEntity param);

        /// <summary>
        /// apiStockUpdate takes an apiStockUpdateRequestEntity and returns one
        /// apiStockUpdateResponseEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.apiStockUpdateResponseEntity apiStockUpdate(string sessionId, WindowsApplication2.MagentoSoap.apiStockUpdateRequestEntity param);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.apiStockUpdateResponseEntity> apiStockUpdateAsync(string sessionId, WindowsApplication2.MagentoSoap.apiStockUpdateRequestEntity param);

        /// <summary>
        /// This is the blocking form of catalogCategoryCurrentStoreAsync, declared far from it. WCF
        /// pairs them through the shared name, so both must keep the same request and response
        /// types and the same Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogCategoryCurrentStoreResponse catalogCategoryCurrentStore(WindowsApplication2.MagentoSoap.catalogCategoryCurrentStoreRequest request);

        /// <summary>
        /// Blocking twin of catalogCategoryAttributeCurrentStoreAsync, with the same wrapper types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogCategoryAttributeCurrentStoreResponse catalogCategoryAttributeCurrentStore(WindowsApplication2.MagentoSoap.catalogCategoryAttributeCurrentStoreRequest request);

        /// <summary>
        /// Blocking twin of catalogProductCurrentStoreAsync.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductCurrentStoreResponse catalogProductCurrentStore(WindowsApplication2.MagentoSoap.catalogProductCurrentStoreRequest request);

        /// <summary>
        /// Blocking form of the product list. As with the Task form, it takes a single
        /// catalogProductListRequest instead of separate sessionId and filter parameters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductListResponse catalogProductList(WindowsApplication2.MagentoSoap.catalogProductListRequest request);

        /// <summary>
        /// Blocking twin of catalogProductAttributeCurrentStoreAsync.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductAttributeCurrentStoreResponse catalogProductAttributeCurrentStore(WindowsApplication2.MagentoSoap.catalogProductAttributeCurrentStoreRequest request);

        /// <summary>
        /// Blocking twin of catalogProductAttributeMediaCurrentStoreAsync.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCurrentStoreResponse catalogProductAttributeMediaCurrentStore(WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCurrentStoreRequest request);

        /// <summary>
        /// Blocking form of the shipment comment operation. Like its Task form, it takes one
        /// salesOrderShipmentAddCommentRequest and returns one response object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:Action", ReplyAction="*")]
        WindowsApplication2.MagentoSoap.salesOrderShipmentAddCommentResponse salesOrderShipmentAddComment(WindowsApplication2.MagentoSoap.salesOrderShipmentAddCommentRequest request);
    }
}
