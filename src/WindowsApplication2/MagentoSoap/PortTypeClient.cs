namespace WindowsApplication2.MagentoSoap {


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PortTypeClient : System.ServiceModel.ClientBase<PortType>, PortType {
        public PortTypeClient() {
        }
        
        public PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool endSession(string sessionId) {
            return base.Channel.endSession(sessionId);
        }
        
        public System.Threading.Tasks.Task<bool> endSessionAsync(string sessionId) {
            return base.Channel.endSessionAsync(sessionId);
        }
        
        public string login(string username, string apiKey) {
            return base.Channel.login(username, apiKey);
        }
        
        public System.Threading.Tasks.Task<string> loginAsync(string username, string apiKey) {
            return base.Channel.loginAsync(username, apiKey);
        }
        
        public string startSession() {
            return base.Channel.startSession();
        }
        
        public System.Threading.Tasks.Task<string> startSessionAsync() {
            return base.Channel.startSessionAsync();
        }
        
        public apiEntity[] resources(string sessionId) {
            return base.Channel.resources(sessionId);
        }
        
        public System.Threading.Tasks.Task<apiEntity[]> resourcesAsync(string sessionId) {
            return base.Channel.resourcesAsync(sessionId);
        }
        
        public existsFaltureEntity[] globalFaults(string sessionId) {
            return base.Channel.globalFaults(sessionId);
        }
        
        public System.Threading.Tasks.Task<existsFaltureEntity[]> globalFaultsAsync(string sessionId) {
            return base.Channel.globalFaultsAsync(sessionId);
        }
        
        public existsFaltureEntity[] resourceFaults(string resourceName, string sessionId) {
            return base.Channel.resourceFaults(resourceName, sessionId);
        }
        
        public System.Threading.Tasks.Task<existsFaltureEntity[]> resourceFaultsAsync(string resourceName, string sessionId) {
            return base.Channel.resourceFaultsAsync(resourceName, sessionId);
        }
        
        public storeEntity[] storeList(string sessionId) {
            return base.Channel.storeList(sessionId);
        }
        
        public System.Threading.Tasks.Task<storeEntity[]> storeListAsync(string sessionId) {
            return base.Channel.storeListAsync(sessionId);
        }
        
        public storeEntity storeInfo(string sessionId, string storeId) {
            return base.Channel.storeInfo(sessionId, storeId);
        }
        
        public System.Threading.Tasks.Task<storeEntity> storeInfoAsync(string sessionId, string storeId) {
            return base.Channel.storeInfoAsync(sessionId, storeId);
        }
        
        public magentoInfoEntity magentoInfo(string sessionId) {
            return base.Channel.magentoInfo(sessionId);
        }
        
        public System.Threading.Tasks.Task<magentoInfoEntity> magentoInfoAsync(string sessionId) {
            return base.Channel.magentoInfoAsync(sessionId);
        }
        
        public directoryCountryEntity[] directoryCountryList(string sessionId) {
            return base.Channel.directoryCountryList(sessionId);
        }
        
        public System.Threading.Tasks.Task<directoryCountryEntity[]> directoryCountryListAsync(string sessionId) {
            return base.Channel.directoryCountryListAsync(sessionId);
        }
        
        public directoryRegionEntity[] directoryRegionList(string sessionId, string country) {
            return base.Channel.directoryRegionList(sessionId, country);
        }
        
        public System.Threading.Tasks.Task<directoryRegionEntity[]> directoryRegionListAsync(string sessionId, string country) {
            return base.Channel.directoryRegionListAsync(sessionId, country);
        }
        
        public customerCustomerEntity[] customerCustomerList(string sessionId, filters filters) {
            return base.Channel.customerCustomerList(sessionId, filters);
        }
        
        public System.Threading.Tasks.Task<customerCustomerEntity[]> customerCustomerListAsync(string sessionId, filters filters) {
            return base.Channel.customerCustomerListAsync(sessionId, filters);
        }
        
        public int customerCustomerCreate(string sessionId, customerCustomerEntityToCreate customerData) {
            return base.Channel.customerCustomerCreate(sessionId, customerData);
        }
        
        public System.Threading.Tasks.Task<int> customerCustomerCreateAsync(string sessionId, customerCustomerEntityToCreate customerData) {
            return base.Channel.customerCustomerCreateAsync(sessionId, customerData);
        }
        
        public customerCustomerEntity customerCustomerInfo(string sessionId, int customerId, string[] attributes) {
            return base.Channel.customerCustomerInfo(sessionId, customerId, attributes);
        }
        
        public System.Threading.Tasks.Task<customerCustomerEntity> customerCustomerInfoAsync(string sessionId, int customerId, string[] attributes) {
            return base.Channel.customerCustomerInfoAsync(sessionId, customerId, attributes);
        }
        
        public bool customerCustomerUpdate(string sessionId, int customerId, customerCustomerEntityToCreate customerData) {
            return base.Channel.customerCustomerUpdate(sessionId, customerId, customerData);
        }
        
        public System.Threading.Tasks.Task<bool> customerCustomerUpdateAsync(string sessionId, int customerId, customerCustomerEntityToCreate customerData) {
            return base.Channel.customerCustomerUpdateAsync(sessionId, customerId, customerData);
        }
        
        public bool customerCustomerDelete(string sessionId, int customerId) {
            return base.Channel.customerCustomerDelete(sessionId, customerId);
        }
        
        public System.Threading.Tasks.Task<bool> customerCustomerDeleteAsync(string sessionId, int customerId) {
            return base.Channel.customerCustomerDeleteAsync(sessionId, customerId);
        }
        
        public customerGroupEntity[] customerGroupList(string sessionId) {
            return base.Channel.customerGroupList(sessionId);
        }
        
        public System.Threading.Tasks.Task<customerGroupEntity[]> customerGroupListAsync(string sessionId) {
            return base.Channel.customerGroupListAsync(sessionId);
        }
        
        public customerAddressEntityItem[] customerAddressList(string sessionId, int customerId) {
            return base.Channel.customerAddressList(sessionId, customerId);
        }
        
        public System.Threading.Tasks.Task<customerAddressEntityItem[]> customerAddressListAsync(string sessionId, int customerId) {
            return base.Channel.customerAddressListAsync(sessionId, customerId);
        }
        
        public int customerAddressCreate(string sessionId, int customerId, customerAddressEntityCreate addressData) {
            return base.Channel.customerAddressCreate(sessionId, customerId, addressData);
        }
        
        public System.Threading.Tasks.Task<int> customerAddressCreateAsync(string sessionId, int customerId, customerAddressEntityCreate addressData) {
            return base.Channel.customerAddressCreateAsync(sessionId, customerId, addressData);
        }
        
        public customerAddressEntityItem customerAddressInfo(string sessionId, int addressId) {
            return base.Channel.customerAddressInfo(sessionId, addressId);
        }
        
        public System.Threading.Tasks.Task<customerAddressEntityItem> customerAddressInfoAsync(string sessionId, int addressId) {
            return base.Channel.customerAddressInfoAsync(sessionId, addressId);
        }
        
        public bool customerAddressUpdate(string sessionId, int addressId, customerAddressEntityCreate addressData) {
            return base.Channel.customerAddressUpdate(sessionId, addressId, addressData);
        }
        
        public System.Threading.Tasks.Task<bool> customerAddressUpdateAsync(string sessionId, int addressId, customerAddressEntityCreate addressData) {
            return base.Channel.customerAddressUpdateAsync(sessionId, addressId, addressData);
        }
        
        public bool customerAddressDelete(string sessionId, int addressId) {
            return base.Channel.customerAddressDelete(sessionId, addressId);
        }
        
        public System.Threading.Tasks.Task<bool> customerAddressDeleteAsync(string sessionId, int addressId) {
            return base.Channel.customerAddressDeleteAsync(sessionId, addressId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsApplication2.MagentoSoap.catalogCategoryCurrentStoreResponse WindowsApplication2.MagentoSoap.PortType.catalogCategoryCurrentStore(WindowsApplication2.MagentoSoap.catalogCategoryCurrentStoreRequest request) {
            return base.Channel.catalogCategoryCurrentStore(request);
        }
        
        public int catalogCategoryCurrentStore(string sessionId, string storeView) {
            WindowsApplication2.MagentoSoap.catalogCategoryCurrentStoreRequest inValue = new WindowsApplication2.MagentoSoap.catalogCategoryCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.storeView = storeView;
            WindowsApplication2.MagentoSoap.catalogCategoryCurrentStoreResponse retVal = ((WindowsApplication2.MagentoSoap.PortType)(this)).catalogCategoryCurrentStore(inValue);
            return retVal.storeView;
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogCategoryCurrentStoreResponse> catalogCategoryCurrentStoreAsync(WindowsApplication2.MagentoSoap.catalogCategoryCurrentStoreRequest request) {
            return base.Channel.catalogCategoryCurrentStoreAsync(request);
        }
        
        public WindowsApplication2.MagentoSoap.catalogCategoryTree catalogCategoryTree(string sessionId, string parentId, string storeView) {
            return base.Channel.catalogCategoryTree(sessionId, parentId, storeView);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogCategoryTree> catalogCategoryTreeAsync(string sessionId, string parentId, string storeView) {
            return base.Channel.catalogCategoryTreeAsync(sessionId, parentId, storeView);
        }
        
        public WindowsApplication2.MagentoSoap.catalogCategoryEntityNoChildren[] catalogCategoryLevel(string sessionId, string website, string storeView, string parentCategory) {
            return base.Channel.catalogCategoryLevel(sessionId, website, storeView, parentCategory);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogCategoryEntityNoChildren[]> catalogCategoryLevelAsync(string sessionId, string website, string storeView, string parentCategory) {
            return base.Channel.catalogCategoryLevelAsync(sessionId, website, storeView, parentCategory);
        }
        
        public WindowsApplication2.MagentoSoap.catalogCategoryInfo catalogCategoryInfo(string sessionId, int categoryId, string storeView, string[] attributes) {
            return base.Channel.catalogCategoryInfo(sessionId, categoryId, storeView, attributes);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogCategoryInfo> catalogCategoryInfoAsync(string sessionId, int categoryId, string storeView, string[] attributes) {
            return base.Channel.catalogCategoryInfoAsync(sessionId, categoryId, storeView, attributes);
        }
        
        public int catalogCategoryCreate(string sessionId, int parentId, WindowsApplication2.MagentoSoap.catalogCategoryEntityCreate categoryData, string storeView) {
            return base.Channel.catalogCategoryCreate(sessionId, parentId, categoryData, storeView);
        }
        
        public System.Threading.Tasks.Task<int> catalogCategoryCreateAsync(string sessionId, int parentId, WindowsApplication2.MagentoSoap.catalogCategoryEntityCreate categoryData, string storeView) {
            return base.Channel.catalogCategoryCreateAsync(sessionId, parentId, categoryData, storeView);
        }
        
        public bool catalogCategoryUpdate(string sessionId, int categoryId, WindowsApplication2.MagentoSoap.catalogCategoryEntityCreate categoryData, string storeView) {
            return base.Channel.catalogCategoryUpdate(sessionId, categoryId, categoryData, storeView);
        }
        
        public System.Threading.Tasks.Task<bool> catalogCategoryUpdateAsync(string sessionId, int categoryId, WindowsApplication2.MagentoSoap.catalogCategoryEntityCreate categoryData, string storeView) {
            return base.Channel.catalogCategoryUpdateAsync(sessionId, categoryId, categoryData, storeView);
        }
        
        public bool catalogCategoryMove(string sessionId, int categoryId, int parentId, string afterId) {
            return base.Channel.catalogCategoryMove(sessionId, categoryId, parentId, afterId);
        }
        
        public System.Threading.Tasks.Task<bool> catalogCategoryMoveAsync(string sessionId, int categoryId, int parentId, string afterId) {
            return base.Channel.catalogCategoryMoveAsync(sessionId, categoryId, parentId, afterId);
        }
        
        public bool catalogCategoryDelete(string sessionId, int categoryId) {
            return base.Channel.catalogCategoryDelete(sessionId, categoryId);
        }
        
        public System.Threading.Tasks.Task<bool> catalogCategoryDeleteAsync(string sessionId, int categoryId) {
            return base.Channel.catalogCategoryDeleteAsync(sessionId, categoryId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogAssignedProduct[] catalogCategoryAssignedProducts(string sessionId, int categoryId) {
            return base.Channel.catalogCategoryAssignedProducts(sessionId, categoryId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAssignedProduct[]> catalogCategoryAssignedProductsAsync(string sessionId, int categoryId) {
            return base.Channel.catalogCategoryAssignedProductsAsync(sessionId, categoryId);
        }
        
        public bool catalogCategoryAssignProduct(string sessionId, int categoryId, string product, string position, string identifierType) {
            return base.Channel.catalogCategoryAssignProduct(sessionId, categoryId, product, position, identifierType);
        }
        
        public System.Threading.Tasks.Task<bool> catalogCategoryAssignProductAsync(string sessionId, int categoryId, string product, string position, string identifierType) {
            return base.Channel.catalogCategoryAssignProductAsync(sessionId, categoryId, product, position, identifierType);
        }
        
        public bool catalogCategoryUpdateProduct(string sessionId, int categoryId, string product, string position, string identifierType) {
            return base.Channel.catalogCategoryUpdateProduct(sessionId, categoryId, product, position, identifierType);
        }
        
        public System.Threading.Tasks.Task<bool> catalogCategoryUpdateProductAsync(string sessionId, int categoryId, string product, string position, string identifierType) {
            return base.Channel.catalogCategoryUpdateProductAsync(sessionId, categoryId, product, position, identifierType);
        }
        
        public bool catalogCategoryRemoveProduct(string sessionId, int categoryId, string product, string identifierType) {
            return base.Channel.catalogCategoryRemoveProduct(sessionId, categoryId, product, identifierType);
        }
        
        public System.Threading.Tasks.Task<bool> catalogCategoryRemoveProductAsync(string sessionId, int categoryId, string product, string identifierType) {
            return base.Channel.catalogCategoryRemoveProductAsync(sessionId, categoryId, product, identifierType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsApplication2.MagentoSoap.catalogCategoryAttributeCurrentStoreResponse WindowsApplication2.MagentoSoap.PortType.catalogCategoryAttributeCurrentStore(WindowsApplication2.MagentoSoap.catalogCategoryAttributeCurrentStoreRequest request) {
            return base.Channel.catalogCategoryAttributeCurrentStore(request);
        }
        
        public int catalogCategoryAttributeCurrentStore(string sessionId, string storeView) {
            WindowsApplication2.MagentoSoap.catalogCategoryAttributeCurrentStoreRequest inValue = new WindowsApplication2.MagentoSoap.catalogCategoryAttributeCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.storeView = storeView;
            WindowsApplication2.MagentoSoap.catalogCategoryAttributeCurrentStoreResponse retVal = ((WindowsApplication2.MagentoSoap.PortType)(this)).catalogCategoryAttributeCurrentStore(inValue);
            return retVal.storeView;
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogCategoryAttributeCurrentStoreResponse> catalogCategoryAttributeCurrentStoreAsync(WindowsApplication2.MagentoSoap.catalogCategoryAttributeCurrentStoreRequest request) {
            return base.Channel.catalogCategoryAttributeCurrentStoreAsync(request);
        }
        
        public WindowsApplication2.MagentoSoap.catalogAttributeEntity[] catalogCategoryAttributeList(string sessionId) {
            return base.Channel.catalogCategoryAttributeList(sessionId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAttributeEntity[]> catalogCategoryAttributeListAsync(string sessionId) {
            return base.Channel.catalogCategoryAttributeListAsync(sessionId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogAttributeOptionEntity[] catalogCategoryAttributeOptions(string sessionId, string attributeId, string storeView) {
            return base.Channel.catalogCategoryAttributeOptions(sessionId, attributeId, storeView);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAttributeOptionEntity[]> catalogCategoryAttributeOptionsAsync(string sessionId, string attributeId, string storeView) {
            return base.Channel.catalogCategoryAttributeOptionsAsync(sessionId, attributeId, storeView);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsApplication2.MagentoSoap.catalogProductCurrentStoreResponse WindowsApplication2.MagentoSoap.PortType.catalogProductCurrentStore(WindowsApplication2.MagentoSoap.catalogProductCurrentStoreRequest request) {
            return base.Channel.catalogProductCurrentStore(request);
        }
        
        public int catalogProductCurrentStore(string sessionId, string storeView) {
            WindowsApplication2.MagentoSoap.catalogProductCurrentStoreRequest inValue = new WindowsApplication2.MagentoSoap.catalogProductCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.storeView = storeView;
            WindowsApplication2.MagentoSoap.catalogProductCurrentStoreResponse retVal = ((WindowsApplication2.MagentoSoap.PortType)(this)).catalogProductCurrentStore(inValue);
            return retVal.storeView;
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductCurrentStoreResponse> catalogProductCurrentStoreAsync(WindowsApplication2.MagentoSoap.catalogProductCurrentStoreRequest request) {
            return base.Channel.catalogProductCurrentStoreAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsApplication2.MagentoSoap.catalogProductListResponse WindowsApplication2.MagentoSoap.PortType.catalogProductList(WindowsApplication2.MagentoSoap.catalogProductListRequest request) {
            return base.Channel.catalogProductList(request);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductEntity[] catalogProductList(string sessionId, filters filters, string storeView) {
            WindowsApplication2.MagentoSoap.catalogProductListRequest inValue = new WindowsApplication2.MagentoSoap.catalogProductListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            inValue.storeView = storeView;
            WindowsApplication2.MagentoSoap.catalogProductListResponse retVal = ((WindowsApplication2.MagentoSoap.PortType)(this)).catalogProductList(inValue);
            return retVal.storeView;
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductListResponse> catalogProductListAsync(WindowsApplication2.MagentoSoap.catalogProductListRequest request) {
            return base.Channel.catalogProductListAsync(request);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductReturnEntity catalogProductInfo(string sessionId, string productId, string storeView, WindowsApplication2.MagentoSoap.catalogProductRequestAttributes attributes, string identifierType) {
            return base.Channel.catalogProductInfo(sessionId, productId, storeView, attributes, identifierType);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductReturnEntity> catalogProductInfoAsync(string sessionId, string productId, string storeView, WindowsApplication2.MagentoSoap.catalogProductRequestAttributes attributes, string identifierType) {
            return base.Channel.catalogProductInfoAsync(sessionId, productId, storeView, attributes, identifierType);
        }
        
        public int catalogProductCreate(string sessionId, string type, string set, string sku, WindowsApplication2.MagentoSoap.catalogProductCreateEntity productData, string storeView) {
            return base.Channel.catalogProductCreate(sessionId, type, set, sku, productData, storeView);
        }
        
        public System.Threading.Tasks.Task<int> catalogProductCreateAsync(string sessionId, string type, string set, string sku, WindowsApplication2.MagentoSoap.catalogProductCreateEntity productData, string storeView) {
            return base.Channel.catalogProductCreateAsync(sessionId, type, set, sku, productData, storeView);
        }
        
        public bool catalogProductUpdate(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogProductCreateEntity productData, string storeView, string identifierType) {
            return base.Channel.catalogProductUpdate(sessionId, product, productData, storeView, identifierType);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductUpdateAsync(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogProductCreateEntity productData, string storeView, string identifierType) {
            return base.Channel.catalogProductUpdateAsync(sessionId, product, productData, storeView, identifierType);
        }
        
        public bool catalogProductMultiUpdate(string sessionId, string[] productIds, WindowsApplication2.MagentoSoap.catalogProductCreateEntity[] productData, string store, string identifierType) {
            return base.Channel.catalogProductMultiUpdate(sessionId, productIds, productData, store, identifierType);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductMultiUpdateAsync(string sessionId, string[] productIds, WindowsApplication2.MagentoSoap.catalogProductCreateEntity[] productData, string store, string identifierType) {
            return base.Channel.catalogProductMultiUpdateAsync(sessionId, productIds, productData, store, identifierType);
        }
        
        public int catalogProductSetSpecialPrice(string sessionId, string product, string specialPrice, string fromDate, string toDate, string storeView, string identifierType) {
            return base.Channel.catalogProductSetSpecialPrice(sessionId, product, specialPrice, fromDate, toDate, storeView, identifierType);
        }
        
        public System.Threading.Tasks.Task<int> catalogProductSetSpecialPriceAsync(string sessionId, string product, string specialPrice, string fromDate, string toDate, string storeView, string identifierType) {
            return base.Channel.catalogProductSetSpecialPriceAsync(sessionId, product, specialPrice, fromDate, toDate, storeView, identifierType);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductSpecialPriceReturnEntity catalogProductGetSpecialPrice(string sessionId, string product, string storeView, string identifierType) {
            return base.Channel.catalogProductGetSpecialPrice(sessionId, product, storeView, identifierType);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductSpecialPriceReturnEntity> catalogProductGetSpecialPriceAsync(string sessionId, string product, string storeView, string identifierType) {
            return base.Channel.catalogProductGetSpecialPriceAsync(sessionId, product, storeView, identifierType);
        }
        
        public int catalogProductDelete(string sessionId, string product, string identifierType) {
            return base.Channel.catalogProductDelete(sessionId, product, identifierType);
        }
        
        public System.Threading.Tasks.Task<int> catalogProductDeleteAsync(string sessionId, string product, string identifierType) {
            return base.Channel.catalogProductDeleteAsync(sessionId, product, identifierType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsApplication2.MagentoSoap.catalogProductAttributeCurrentStoreResponse WindowsApplication2.MagentoSoap.PortType.catalogProductAttributeCurrentStore(WindowsApplication2.MagentoSoap.catalogProductAttributeCurrentStoreRequest request) {
            return base.Channel.catalogProductAttributeCurrentStore(request);
        }
        
        public int catalogProductAttributeCurrentStore(string sessionId, string storeView) {
            WindowsApplication2.MagentoSoap.catalogProductAttributeCurrentStoreRequest inValue = new WindowsApplication2.MagentoSoap.catalogProductAttributeCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.storeView = storeView;
            WindowsApplication2.MagentoSoap.catalogProductAttributeCurrentStoreResponse retVal = ((WindowsApplication2.MagentoSoap.PortType)(this)).catalogProductAttributeCurrentStore(inValue);
            return retVal.storeView;
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductAttributeCurrentStoreResponse> catalogProductAttributeCurrentStoreAsync(WindowsApplication2.MagentoSoap.catalogProductAttributeCurrentStoreRequest request) {
            return base.Channel.catalogProductAttributeCurrentStoreAsync(request);
        }
        
        public WindowsApplication2.MagentoSoap.catalogAttributeEntity[] catalogProductListOfAdditionalAttributes(string sessionId, string productType, string attributeSetId) {
            return base.Channel.catalogProductListOfAdditionalAttributes(sessionId, productType, attributeSetId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAttributeEntity[]> catalogProductListOfAdditionalAttributesAsync(string sessionId, string productType, string attributeSetId) {
            return base.Channel.catalogProductListOfAdditionalAttributesAsync(sessionId, productType, attributeSetId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogAttributeEntity[] catalogProductAttributeList(string sessionId, int setId) {
            return base.Channel.catalogProductAttributeList(sessionId, setId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAttributeEntity[]> catalogProductAttributeListAsync(string sessionId, int setId) {
            return base.Channel.catalogProductAttributeListAsync(sessionId, setId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogAttributeOptionEntity[] catalogProductAttributeOptions(string sessionId, string attributeId, string storeView) {
            return base.Channel.catalogProductAttributeOptions(sessionId, attributeId, storeView);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAttributeOptionEntity[]> catalogProductAttributeOptionsAsync(string sessionId, string attributeId, string storeView) {
            return base.Channel.catalogProductAttributeOptionsAsync(sessionId, attributeId, storeView);
        }
        
        public int catalogProductAttributeSetCreate(string sessionId, string attributeSetName, string skeletonSetId) {
            return base.Channel.catalogProductAttributeSetCreate(sessionId, attributeSetName, skeletonSetId);
        }
        
        public System.Threading.Tasks.Task<int> catalogProductAttributeSetCreateAsync(string sessionId, string attributeSetName, string skeletonSetId) {
            return base.Channel.catalogProductAttributeSetCreateAsync(sessionId, attributeSetName, skeletonSetId);
        }
        
        public bool catalogProductAttributeSetRemove(string sessionId, string attributeSetId, string forceProductsRemove) {
            return base.Channel.catalogProductAttributeSetRemove(sessionId, attributeSetId, forceProductsRemove);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductAttributeSetRemoveAsync(string sessionId, string attributeSetId, string forceProductsRemove) {
            return base.Channel.catalogProductAttributeSetRemoveAsync(sessionId, attributeSetId, forceProductsRemove);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductAttributeSetEntity[] catalogProductAttributeSetList(string sessionId) {
            return base.Channel.catalogProductAttributeSetList(sessionId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductAttributeSetEntity[]> catalogProductAttributeSetListAsync(string sessionId) {
            return base.Channel.catalogProductAttributeSetListAsync(sessionId);
        }
        
        public bool catalogProductAttributeSetAttributeAdd(string sessionId, string attributeId, string attributeSetId, string attributeGroupId, string sortOrder) {
            return base.Channel.catalogProductAttributeSetAttributeAdd(sessionId, attributeId, attributeSetId, attributeGroupId, sortOrder);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductAttributeSetAttributeAddAsync(string sessionId, string attributeId, string attributeSetId, string attributeGroupId, string sortOrder) {
            return base.Channel.catalogProductAttributeSetAttributeAddAsync(sessionId, attributeId, attributeSetId, attributeGroupId, sortOrder);
        }
        
        public bool catalogProductAttributeSetAttributeRemove(string sessionId, string attributeId, string attributeSetId) {
            return base.Channel.catalogProductAttributeSetAttributeRemove(sessionId, attributeId, attributeSetId);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductAttributeSetAttributeRemoveAsync(string sessionId, string attributeId, string attributeSetId) {
            return base.Channel.catalogProductAttributeSetAttributeRemoveAsync(sessionId, attributeId, attributeSetId);
        }
        
        public int catalogProductAttributeSetGroupAdd(string sessionId, string attributeSetId, string groupName) {
            return base.Channel.catalogProductAttributeSetGroupAdd(sessionId, attributeSetId, groupName);
        }
        
        public System.Threading.Tasks.Task<int> catalogProductAttributeSetGroupAddAsync(string sessionId, string attributeSetId, string groupName) {
            return base.Channel.catalogProductAttributeSetGroupAddAsync(sessionId, attributeSetId, groupName);
        }
        
        public bool catalogProductAttributeSetGroupRename(string sessionId, string groupId, string groupName) {
            return base.Channel.catalogProductAttributeSetGroupRename(sessionId, groupId, groupName);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductAttributeSetGroupRenameAsync(string sessionId, string groupId, string groupName) {
            return base.Channel.catalogProductAttributeSetGroupRenameAsync(sessionId, groupId, groupName);
        }
        
        public bool catalogProductAttributeSetGroupRemove(string sessionId, string attributeGroupId) {
            return base.Channel.catalogProductAttributeSetGroupRemove(sessionId, attributeGroupId);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductAttributeSetGroupRemoveAsync(string sessionId, string attributeGroupId) {
            return base.Channel.catalogProductAttributeSetGroupRemoveAsync(sessionId, attributeGroupId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogAttributeOptionEntity[] catalogProductAttributeTypes(string sessionId) {
            return base.Channel.catalogProductAttributeTypes(sessionId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogAttributeOptionEntity[]> catalogProductAttributeTypesAsync(string sessionId) {
            return base.Channel.catalogProductAttributeTypesAsync(sessionId);
        }
        
        public int catalogProductAttributeCreate(string sessionId, WindowsApplication2.MagentoSoap.catalogProductAttributeEntityToCreate data) {
            return base.Channel.catalogProductAttributeCreate(sessionId, data);
        }
        
        public System.Threading.Tasks.Task<int> catalogProductAttributeCreateAsync(string sessionId, WindowsApplication2.MagentoSoap.catalogProductAttributeEntityToCreate data) {
            return base.Channel.catalogProductAttributeCreateAsync(sessionId, data);
        }
        
        public bool catalogProductAttributeRemove(string sessionId, string attribute) {
            return base.Channel.catalogProductAttributeRemove(sessionId, attribute);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductAttributeRemoveAsync(string sessionId, string attribute) {
            return base.Channel.catalogProductAttributeRemoveAsync(sessionId, attribute);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductAttributeEntity catalogProductAttributeInfo(string sessionId, string attribute) {
            return base.Channel.catalogProductAttributeInfo(sessionId, attribute);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductAttributeEntity> catalogProductAttributeInfoAsync(string sessionId, string attribute) {
            return base.Channel.catalogProductAttributeInfoAsync(sessionId, attribute);
        }
        
        public bool catalogProductAttributeUpdate(string sessionId, string attribute, WindowsApplication2.MagentoSoap.catalogProductAttributeEntityToUpdate data) {
            return base.Channel.catalogProductAttributeUpdate(sessionId, attribute, data);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductAttributeUpdateAsync(string sessionId, string attribute, WindowsApplication2.MagentoSoap.catalogProductAttributeEntityToUpdate data) {
            return base.Channel.catalogProductAttributeUpdateAsync(sessionId, attribute, data);
        }
        
        public bool catalogProductAttributeAddOption(string sessionId, string attribute, WindowsApplication2.MagentoSoap.catalogProductAttributeOptionEntityToAdd data) {
            return base.Channel.catalogProductAttributeAddOption(sessionId, attribute, data);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductAttributeAddOptionAsync(string sessionId, string attribute, WindowsApplication2.MagentoSoap.catalogProductAttributeOptionEntityToAdd data) {
            return base.Channel.catalogProductAttributeAddOptionAsync(sessionId, attribute, data);
        }
        
        public bool catalogProductAttributeRemoveOption(string sessionId, string attribute, string optionId) {
            return base.Channel.catalogProductAttributeRemoveOption(sessionId, attribute, optionId);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductAttributeRemoveOptionAsync(string sessionId, string attribute, string optionId) {
            return base.Channel.catalogProductAttributeRemoveOptionAsync(sessionId, attribute, optionId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductTypeEntity[] catalogProductTypeList(string sessionId) {
            return base.Channel.catalogProductTypeList(sessionId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductTypeEntity[]> catalogProductTypeListAsync(string sessionId) {
            return base.Channel.catalogProductTypeListAsync(sessionId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductTierPriceEntity[] catalogProductAttributeTierPriceInfo(string sessionId, string product, string identifierType) {
            return base.Channel.catalogProductAttributeTierPriceInfo(sessionId, product, identifierType);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductTierPriceEntity[]> catalogProductAttributeTierPriceInfoAsync(string sessionId, string product, string identifierType) {
            return base.Channel.catalogProductAttributeTierPriceInfoAsync(sessionId, product, identifierType);
        }
        
        public int catalogProductAttributeTierPriceUpdate(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogProductTierPriceEntity[] tier_price, string identifierType) {
            return base.Channel.catalogProductAttributeTierPriceUpdate(sessionId, product, tier_price, identifierType);
        }
        
        public System.Threading.Tasks.Task<int> catalogProductAttributeTierPriceUpdateAsync(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogProductTierPriceEntity[] tier_price, string identifierType) {
            return base.Channel.catalogProductAttributeTierPriceUpdateAsync(sessionId, product, tier_price, identifierType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCurrentStoreResponse WindowsApplication2.MagentoSoap.PortType.catalogProductAttributeMediaCurrentStore(WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCurrentStoreRequest request) {
            return base.Channel.catalogProductAttributeMediaCurrentStore(request);
        }
        
        public int catalogProductAttributeMediaCurrentStore(string sessionId, string storeView) {
            WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCurrentStoreRequest inValue = new WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.storeView = storeView;
            WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCurrentStoreResponse retVal = ((WindowsApplication2.MagentoSoap.PortType)(this)).catalogProductAttributeMediaCurrentStore(inValue);
            return retVal.storeView;
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCurrentStoreResponse> catalogProductAttributeMediaCurrentStoreAsync(WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCurrentStoreRequest request) {
            return base.Channel.catalogProductAttributeMediaCurrentStoreAsync(request);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductImageEntity[] catalogProductAttributeMediaList(string sessionId, string product, string storeView, string identifierType) {
            return base.Channel.catalogProductAttributeMediaList(sessionId, product, storeView, identifierType);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductImageEntity[]> catalogProductAttributeMediaListAsync(string sessionId, string product, string storeView, string identifierType) {
            return base.Channel.catalogProductAttributeMediaListAsync(sessionId, product, storeView, identifierType);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductImageEntity catalogProductAttributeMediaInfo(string sessionId, string product, string file, string storeView, string identifierType) {
            return base.Channel.catalogProductAttributeMediaInfo(sessionId, product, file, storeView, identifierType);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductImageEntity> catalogProductAttributeMediaInfoAsync(string sessionId, string product, string file, string storeView, string identifierType) {
            return base.Channel.catalogProductAttributeMediaInfoAsync(sessionId, product, file, storeView, identifierType);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductAttributeMediaTypeEntity[] catalogProductAttributeMediaTypes(string sessionId, string setId) {
            return base.Channel.catalogProductAttributeMediaTypes(sessionId, setId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductAttributeMediaTypeEntity[]> catalogProductAttributeMediaTypesAsync(string sessionId, string setId) {
            return base.Channel.catalogProductAttributeMediaTypesAsync(sessionId, setId);
        }
        
        public string catalogProductAttributeMediaCreate(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCreateEntity data, string storeView, string identifierType) {
            return base.Channel.catalogProductAttributeMediaCreate(sessionId, product, data, storeView, identifierType);
        }
        
        public System.Threading.Tasks.Task<string> catalogProductAttributeMediaCreateAsync(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCreateEntity data, string storeView, string identifierType) {
            return base.Channel.catalogProductAttributeMediaCreateAsync(sessionId, product, data, storeView, identifierType);
        }
        
        public bool catalogProductAttributeMediaUpdate(string sessionId, string product, string file, WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCreateEntity data, string storeView, string identifierType) {
            return base.Channel.catalogProductAttributeMediaUpdate(sessionId, product, file, data, storeView, identifierType);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductAttributeMediaUpdateAsync(string sessionId, string product, string file, WindowsApplication2.MagentoSoap.catalogProductAttributeMediaCreateEntity data, string storeView, string identifierType) {
            return base.Channel.catalogProductAttributeMediaUpdateAsync(sessionId, product, file, data, storeView, identifierType);
        }
        
        public bool catalogProductAttributeMediaRemove(string sessionId, string product, string file, string identifierType) {
            return base.Channel.catalogProductAttributeMediaRemove(sessionId, product, file, identifierType);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductAttributeMediaRemoveAsync(string sessionId, string product, string file, string identifierType) {
            return base.Channel.catalogProductAttributeMediaRemoveAsync(sessionId, product, file, identifierType);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductLinkEntity[] catalogProductLinkList(string sessionId, string type, string product, string identifierType) {
            return base.Channel.catalogProductLinkList(sessionId, type, product, identifierType);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductLinkEntity[]> catalogProductLinkListAsync(string sessionId, string type, string product, string identifierType) {
            return base.Channel.catalogProductLinkListAsync(sessionId, type, product, identifierType);
        }
        
        public bool catalogProductLinkAssign(string sessionId, string type, string product, string linkedProduct, WindowsApplication2.MagentoSoap.catalogProductLinkEntity data, string identifierType) {
            return base.Channel.catalogProductLinkAssign(sessionId, type, product, linkedProduct, data, identifierType);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductLinkAssignAsync(string sessionId, string type, string product, string linkedProduct, WindowsApplication2.MagentoSoap.catalogProductLinkEntity data, string identifierType) {
            return base.Channel.catalogProductLinkAssignAsync(sessionId, type, product, linkedProduct, data, identifierType);
        }
        
        public bool catalogProductLinkUpdate(string sessionId, string type, string product, string linkedProduct, WindowsApplication2.MagentoSoap.catalogProductLinkEntity data, string identifierType) {
            return base.Channel.catalogProductLinkUpdate(sessionId, type, product, linkedProduct, data, identifierType);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductLinkUpdateAsync(string sessionId, string type, string product, string linkedProduct, WindowsApplication2.MagentoSoap.catalogProductLinkEntity data, string identifierType) {
            return base.Channel.catalogProductLinkUpdateAsync(sessionId, type, product, linkedProduct, data, identifierType);
        }
        
        public bool catalogProductLinkRemove(string sessionId, string type, string product, string linkedProduct, string identifierType) {
            return base.Channel.catalogProductLinkRemove(sessionId, type, product, linkedProduct, identifierType);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductLinkRemoveAsync(string sessionId, string type, string product, string linkedProduct, string identifierType) {
            return base.Channel.catalogProductLinkRemoveAsync(sessionId, type, product, linkedProduct, identifierType);
        }
        
        public string[] catalogProductLinkTypes(string sessionId) {
            return base.Channel.catalogProductLinkTypes(sessionId);
        }
        
        public System.Threading.Tasks.Task<string[]> catalogProductLinkTypesAsync(string sessionId) {
            return base.Channel.catalogProductLinkTypesAsync(sessionId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductLinkAttributeEntity[] catalogProductLinkAttributes(string sessionId, string type) {
            return base.Channel.catalogProductLinkAttributes(sessionId, type);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductLinkAttributeEntity[]> catalogProductLinkAttributesAsync(string sessionId, string type) {
            return base.Channel.catalogProductLinkAttributesAsync(sessionId, type);
        }
        
        public bool catalogProductCustomOptionAdd(string sessionId, string productId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionToAdd data, string store) {
            return base.Channel.catalogProductCustomOptionAdd(sessionId, productId, data, store);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductCustomOptionAddAsync(string sessionId, string productId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionToAdd data, string store) {
            return base.Channel.catalogProductCustomOptionAddAsync(sessionId, productId, data, store);
        }
        
        public bool catalogProductCustomOptionUpdate(string sessionId, string optionId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionToUpdate data, string store) {
            return base.Channel.catalogProductCustomOptionUpdate(sessionId, optionId, data, store);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductCustomOptionUpdateAsync(string sessionId, string optionId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionToUpdate data, string store) {
            return base.Channel.catalogProductCustomOptionUpdateAsync(sessionId, optionId, data, store);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductCustomOptionTypesEntity[] catalogProductCustomOptionTypes(string sessionId) {
            return base.Channel.catalogProductCustomOptionTypes(sessionId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductCustomOptionTypesEntity[]> catalogProductCustomOptionTypesAsync(string sessionId) {
            return base.Channel.catalogProductCustomOptionTypesAsync(sessionId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductCustomOptionInfoEntity catalogProductCustomOptionInfo(string sessionId, string optionId, string store) {
            return base.Channel.catalogProductCustomOptionInfo(sessionId, optionId, store);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductCustomOptionInfoEntity> catalogProductCustomOptionInfoAsync(string sessionId, string optionId, string store) {
            return base.Channel.catalogProductCustomOptionInfoAsync(sessionId, optionId, store);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductCustomOptionListEntity[] catalogProductCustomOptionList(string sessionId, string productId, string store) {
            return base.Channel.catalogProductCustomOptionList(sessionId, productId, store);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductCustomOptionListEntity[]> catalogProductCustomOptionListAsync(string sessionId, string productId, string store) {
            return base.Channel.catalogProductCustomOptionListAsync(sessionId, productId, store);
        }
        
        public bool catalogProductCustomOptionRemove(string sessionId, string optionId) {
            return base.Channel.catalogProductCustomOptionRemove(sessionId, optionId);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductCustomOptionRemoveAsync(string sessionId, string optionId) {
            return base.Channel.catalogProductCustomOptionRemoveAsync(sessionId, optionId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueInfoEntity catalogProductCustomOptionValueInfo(string sessionId, string valueId, string store) {
            return base.Channel.catalogProductCustomOptionValueInfo(sessionId, valueId, store);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueInfoEntity> catalogProductCustomOptionValueInfoAsync(string sessionId, string valueId, string store) {
            return base.Channel.catalogProductCustomOptionValueInfoAsync(sessionId, valueId, store);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueListEntity[] catalogProductCustomOptionValueList(string sessionId, string optionId, string store) {
            return base.Channel.catalogProductCustomOptionValueList(sessionId, optionId, store);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueListEntity[]> catalogProductCustomOptionValueListAsync(string sessionId, string optionId, string store) {
            return base.Channel.catalogProductCustomOptionValueListAsync(sessionId, optionId, store);
        }
        
        public bool catalogProductCustomOptionValueAdd(string sessionId, string optionId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueAddEntity[] data, string store) {
            return base.Channel.catalogProductCustomOptionValueAdd(sessionId, optionId, data, store);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductCustomOptionValueAddAsync(string sessionId, string optionId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueAddEntity[] data, string store) {
            return base.Channel.catalogProductCustomOptionValueAddAsync(sessionId, optionId, data, store);
        }
        
        public bool catalogProductCustomOptionValueUpdate(string sessionId, string valueId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueUpdateEntity data, string storeId) {
            return base.Channel.catalogProductCustomOptionValueUpdate(sessionId, valueId, data, storeId);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductCustomOptionValueUpdateAsync(string sessionId, string valueId, WindowsApplication2.MagentoSoap.catalogProductCustomOptionValueUpdateEntity data, string storeId) {
            return base.Channel.catalogProductCustomOptionValueUpdateAsync(sessionId, valueId, data, storeId);
        }
        
        public bool catalogProductCustomOptionValueRemove(string sessionId, string valueId) {
            return base.Channel.catalogProductCustomOptionValueRemove(sessionId, valueId);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductCustomOptionValueRemoveAsync(string sessionId, string valueId) {
            return base.Channel.catalogProductCustomOptionValueRemoveAsync(sessionId, valueId);
        }
        
        public WindowsApplication2.MagentoSoap.salesOrderListEntity[] salesOrderList(string sessionId, filters filters) {
            return base.Channel.salesOrderList(sessionId, filters);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderListEntity[]> salesOrderListAsync(string sessionId, filters filters) {
            return base.Channel.salesOrderListAsync(sessionId, filters);
        }
        
        public WindowsApplication2.MagentoSoap.salesOrderEntity salesOrderInfo(string sessionId, string orderIncrementId) {
            return base.Channel.salesOrderInfo(sessionId, orderIncrementId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderEntity> salesOrderInfoAsync(string sessionId, string orderIncrementId) {
            return base.Channel.salesOrderInfoAsync(sessionId, orderIncrementId);
        }
        
        public bool salesOrderAddComment(string sessionId, string orderIncrementId, string status, string comment, string notify) {
            return base.Channel.salesOrderAddComment(sessionId, orderIncrementId, status, comment, notify);
        }
        
        public System.Threading.Tasks.Task<bool> salesOrderAddCommentAsync(string sessionId, string orderIncrementId, string status, string comment, string notify) {
            return base.Channel.salesOrderAddCommentAsync(sessionId, orderIncrementId, status, comment, notify);
        }
        
        public bool salesOrderHold(string sessionId, string orderIncrementId) {
            return base.Channel.salesOrderHold(sessionId, orderIncrementId);
        }
        
        public System.Threading.Tasks.Task<bool> salesOrderHoldAsync(string sessionId, string orderIncrementId) {
            return base.Channel.salesOrderHoldAsync(sessionId, orderIncrementId);
        }
        
        public bool salesOrderUnhold(string sessionId, string orderIncrementId) {
            return base.Channel.salesOrderUnhold(sessionId, orderIncrementId);
        }
        
        public System.Threading.Tasks.Task<bool> salesOrderUnholdAsync(string sessionId, string orderIncrementId) {
            return base.Channel.salesOrderUnholdAsync(sessionId, orderIncrementId);
        }
        
        public bool salesOrderCancel(string sessionId, string orderIncrementId) {
            return base.Channel.salesOrderCancel(sessionId, orderIncrementId);
        }
        
        public System.Threading.Tasks.Task<bool> salesOrderCancelAsync(string sessionId, string orderIncrementId) {
            return base.Channel.salesOrderCancelAsync(sessionId, orderIncrementId);
        }
        
        public WindowsApplication2.MagentoSoap.salesOrderShipmentEntity[] salesOrderShipmentList(string sessionId, filters filters) {
            return base.Channel.salesOrderShipmentList(sessionId, filters);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderShipmentEntity[]> salesOrderShipmentListAsync(string sessionId, filters filters) {
            return base.Channel.salesOrderShipmentListAsync(sessionId, filters);
        }
        
        public WindowsApplication2.MagentoSoap.salesOrderShipmentEntity salesOrderShipmentInfo(string sessionId, string shipmentIncrementId) {
            return base.Channel.salesOrderShipmentInfo(sessionId, shipmentIncrementId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderShipmentEntity> salesOrderShipmentInfoAsync(string sessionId, string shipmentIncrementId) {
            return base.Channel.salesOrderShipmentInfoAsync(sessionId, shipmentIncrementId);
        }
        
        public string salesOrderShipmentCreate(string sessionId, string orderIncrementId, WindowsApplication2.MagentoSoap.orderItemIdQty[] itemsQty, string comment, int email, int includeComment) {
            return base.Channel.salesOrderShipmentCreate(sessionId, orderIncrementId, itemsQty, comment, email, includeComment);
        }
        
        public System.Threading.Tasks.Task<string> salesOrderShipmentCreateAsync(string sessionId, string orderIncrementId, WindowsApplication2.MagentoSoap.orderItemIdQty[] itemsQty, string comment, int email, int includeComment) {
            return base.Channel.salesOrderShipmentCreateAsync(sessionId, orderIncrementId, itemsQty, comment, email, includeComment);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsApplication2.MagentoSoap.salesOrderShipmentAddCommentResponse WindowsApplication2.MagentoSoap.PortType.salesOrderShipmentAddComment(WindowsApplication2.MagentoSoap.salesOrderShipmentAddCommentRequest request) {
            return base.Channel.salesOrderShipmentAddComment(request);
        }
        
        public bool salesOrderShipmentAddComment(string sessionId, string shipmentIncrementId, string comment, string email, string includeInEmail) {
            WindowsApplication2.MagentoSoap.salesOrderShipmentAddCommentRequest inValue = new WindowsApplication2.MagentoSoap.salesOrderShipmentAddCommentRequest();
            inValue.sessionId = sessionId;
            inValue.shipmentIncrementId = shipmentIncrementId;
            inValue.comment = comment;
            inValue.email = email;
            inValue.includeInEmail = includeInEmail;
            WindowsApplication2.MagentoSoap.salesOrderShipmentAddCommentResponse retVal = ((WindowsApplication2.MagentoSoap.PortType)(this)).salesOrderShipmentAddComment(inValue);
            return retVal.shipmentIncrementId;
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderShipmentAddCommentResponse> salesOrderShipmentAddCommentAsync(WindowsApplication2.MagentoSoap.salesOrderShipmentAddCommentRequest request) {
            return base.Channel.salesOrderShipmentAddCommentAsync(request);
        }
        
        public int salesOrderShipmentAddTrack(string sessionId, string shipmentIncrementId, string carrier, string title, string trackNumber) {
            return base.Channel.salesOrderShipmentAddTrack(sessionId, shipmentIncrementId, carrier, title, trackNumber);
        }
        
        public System.Threading.Tasks.Task<int> salesOrderShipmentAddTrackAsync(string sessionId, string shipmentIncrementId, string carrier, string title, string trackNumber) {
            return base.Channel.salesOrderShipmentAddTrackAsync(sessionId, shipmentIncrementId, carrier, title, trackNumber);
        }
        
        public bool salesOrderShipmentSendInfo(string sessionId, string shipmentIncrementId, string comment) {
            return base.Channel.salesOrderShipmentSendInfo(sessionId, shipmentIncrementId, comment);
        }
        
        public System.Threading.Tasks.Task<bool> salesOrderShipmentSendInfoAsync(string sessionId, string shipmentIncrementId, string comment) {
            return base.Channel.salesOrderShipmentSendInfoAsync(sessionId, shipmentIncrementId, comment);
        }
        
        public bool salesOrderShipmentRemoveTrack(string sessionId, string shipmentIncrementId, string trackId) {
            return base.Channel.salesOrderShipmentRemoveTrack(sessionId, shipmentIncrementId, trackId);
        }
        
        public System.Threading.Tasks.Task<bool> salesOrderShipmentRemoveTrackAsync(string sessionId, string shipmentIncrementId, string trackId) {
            return base.Channel.salesOrderShipmentRemoveTrackAsync(sessionId, shipmentIncrementId, trackId);
        }
        
        public WindowsApplication2.MagentoSoap.associativeEntity[] salesOrderShipmentGetCarriers(string sessionId, string orderIncrementId) {
            return base.Channel.salesOrderShipmentGetCarriers(sessionId, orderIncrementId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.associativeEntity[]> salesOrderShipmentGetCarriersAsync(string sessionId, string orderIncrementId) {
            return base.Channel.salesOrderShipmentGetCarriersAsync(sessionId, orderIncrementId);
        }
        
        public WindowsApplication2.MagentoSoap.salesOrderInvoiceEntity[] salesOrderInvoiceList(string sessionId, filters filters) {
            return base.Channel.salesOrderInvoiceList(sessionId, filters);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderInvoiceEntity[]> salesOrderInvoiceListAsync(string sessionId, filters filters) {
            return base.Channel.salesOrderInvoiceListAsync(sessionId, filters);
        }
        
        public WindowsApplication2.MagentoSoap.salesOrderInvoiceEntity salesOrderInvoiceInfo(string sessionId, string invoiceIncrementId) {
            return base.Channel.salesOrderInvoiceInfo(sessionId, invoiceIncrementId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderInvoiceEntity> salesOrderInvoiceInfoAsync(string sessionId, string invoiceIncrementId) {
            return base.Channel.salesOrderInvoiceInfoAsync(sessionId, invoiceIncrementId);
        }
        
        public string salesOrderInvoiceCreate(string sessionId, string invoiceIncrementId, WindowsApplication2.MagentoSoap.orderItemIdQty[] itemsQty, string comment, string email, string includeComment) {
            return base.Channel.salesOrderInvoiceCreate(sessionId, invoiceIncrementId, itemsQty, comment, email, includeComment);
        }
        
        public System.Threading.Tasks.Task<string> salesOrderInvoiceCreateAsync(string sessionId, string invoiceIncrementId, WindowsApplication2.MagentoSoap.orderItemIdQty[] itemsQty, string comment, string email, string includeComment) {
            return base.Channel.salesOrderInvoiceCreateAsync(sessionId, invoiceIncrementId, itemsQty, comment, email, includeComment);
        }
        
        public bool salesOrderInvoiceAddComment(string sessionId, string invoiceIncrementId, string comment, string email, string includeComment) {
            return base.Channel.salesOrderInvoiceAddComment(sessionId, invoiceIncrementId, comment, email, includeComment);
        }
        
        public System.Threading.Tasks.Task<bool> salesOrderInvoiceAddCommentAsync(string sessionId, string invoiceIncrementId, string comment, string email, string includeComment) {
            return base.Channel.salesOrderInvoiceAddCommentAsync(sessionId, invoiceIncrementId, comment, email, includeComment);
        }
        
        public bool salesOrderInvoiceCapture(string sessionId, string invoiceIncrementId) {
            return base.Channel.salesOrderInvoiceCapture(sessionId, invoiceIncrementId);
        }
        
        public System.Threading.Tasks.Task<bool> salesOrderInvoiceCaptureAsync(string sessionId, string invoiceIncrementId) {
            return base.Channel.salesOrderInvoiceCaptureAsync(sessionId, invoiceIncrementId);
        }
        
        public bool salesOrderInvoiceVoid(string sessionId, string invoiceIncrementId) {
            return base.Channel.salesOrderInvoiceVoid(sessionId, invoiceIncrementId);
        }
        
        public System.Threading.Tasks.Task<bool> salesOrderInvoiceVoidAsync(string sessionId, string invoiceIncrementId) {
            return base.Channel.salesOrderInvoiceVoidAsync(sessionId, invoiceIncrementId);
        }
        
        public bool salesOrderInvoiceCancel(string sessionId, string invoiceIncrementId) {
            return base.Channel.salesOrderInvoiceCancel(sessionId, invoiceIncrementId);
        }
        
        public System.Threading.Tasks.Task<bool> salesOrderInvoiceCancelAsync(string sessionId, string invoiceIncrementId) {
            return base.Channel.salesOrderInvoiceCancelAsync(sessionId, invoiceIncrementId);
        }
        
        public WindowsApplication2.MagentoSoap.salesOrderCreditmemoEntity[] salesOrderCreditmemoList(string sessionId, filters filters) {
            return base.Channel.salesOrderCreditmemoList(sessionId, filters);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderCreditmemoEntity[]> salesOrderCreditmemoListAsync(string sessionId, filters filters) {
            return base.Channel.salesOrderCreditmemoListAsync(sessionId, filters);
        }
        
        public WindowsApplication2.MagentoSoap.salesOrderCreditmemoEntity salesOrderCreditmemoInfo(string sessionId, string creditmemoIncrementId) {
            return base.Channel.salesOrderCreditmemoInfo(sessionId, creditmemoIncrementId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.salesOrderCreditmemoEntity> salesOrderCreditmemoInfoAsync(string sessionId, string creditmemoIncrementId) {
            return base.Channel.salesOrderCreditmemoInfoAsync(sessionId, creditmemoIncrementId);
        }
        
        public string salesOrderCreditmemoCreate(string sessionId, string orderIncrementId, WindowsApplication2.MagentoSoap.salesOrderCreditmemoData creditmemoData, string comment, int notifyCustomer, int includeComment, string refundToStoreCreditAmount) {
            return base.Channel.salesOrderCreditmemoCreate(sessionId, orderIncrementId, creditmemoData, comment, notifyCustomer, includeComment, refundToStoreCreditAmount);
        }
        
        public System.Threading.Tasks.Task<string> salesOrderCreditmemoCreateAsync(string sessionId, string orderIncrementId, WindowsApplication2.MagentoSoap.salesOrderCreditmemoData creditmemoData, string comment, int notifyCustomer, int includeComment, string refundToStoreCreditAmount) {
            return base.Channel.salesOrderCreditmemoCreateAsync(sessionId, orderIncrementId, creditmemoData, comment, notifyCustomer, includeComment, refundToStoreCreditAmount);
        }
        
        public bool salesOrderCreditmemoAddComment(string sessionId, string creditmemoIncrementId, string comment, int notifyCustomer, int includeComment) {
            return base.Channel.salesOrderCreditmemoAddComment(sessionId, creditmemoIncrementId, comment, notifyCustomer, includeComment);
        }
        
        public System.Threading.Tasks.Task<bool> salesOrderCreditmemoAddCommentAsync(string sessionId, string creditmemoIncrementId, string comment, int notifyCustomer, int includeComment) {
            return base.Channel.salesOrderCreditmemoAddCommentAsync(sessionId, creditmemoIncrementId, comment, notifyCustomer, includeComment);
        }
        
        public bool salesOrderCreditmemoCancel(string sessionId, string creditmemoIncrementId) {
            return base.Channel.salesOrderCreditmemoCancel(sessionId, creditmemoIncrementId);
        }
        
        public System.Threading.Tasks.Task<bool> salesOrderCreditmemoCancelAsync(string sessionId, string creditmemoIncrementId) {
            return base.Channel.salesOrderCreditmemoCancelAsync(sessionId, creditmemoIncrementId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogInventoryStockItemEntity[] catalogInventoryStockItemList(string sessionId, string[] products) {
            return base.Channel.catalogInventoryStockItemList(sessionId, products);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogInventoryStockItemEntity[]> catalogInventoryStockItemListAsync(string sessionId, string[] products) {
            return base.Channel.catalogInventoryStockItemListAsync(sessionId, products);
        }
        
        public int catalogInventoryStockItemUpdate(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogInventoryStockItemUpdateEntity data) {
            return base.Channel.catalogInventoryStockItemUpdate(sessionId, product, data);
        }
        
        public System.Threading.Tasks.Task<int> catalogInventoryStockItemUpdateAsync(string sessionId, string product, WindowsApplication2.MagentoSoap.catalogInventoryStockItemUpdateEntity data) {
            return base.Channel.catalogInventoryStockItemUpdateAsync(sessionId, product, data);
        }
        
        public bool catalogInventoryStockItemMultiUpdate(string sessionId, string[] productIds, WindowsApplication2.MagentoSoap.catalogInventoryStockItemUpdateEntity[] productData) {
            return base.Channel.catalogInventoryStockItemMultiUpdate(sessionId, productIds, productData);
        }
        
        public System.Threading.Tasks.Task<bool> catalogInventoryStockItemMultiUpdateAsync(string sessionId, string[] productIds, WindowsApplication2.MagentoSoap.catalogInventoryStockItemUpdateEntity[] productData) {
            return base.Channel.catalogInventoryStockItemMultiUpdateAsync(sessionId, productIds, productData);
        }
        
        public int shoppingCartCreate(string sessionId, string storeId) {
            return base.Channel.shoppingCartCreate(sessionId, storeId);
        }
        
        public System.Threading.Tasks.Task<int> shoppingCartCreateAsync(string sessionId, string storeId) {
            return base.Channel.shoppingCartCreateAsync(sessionId, storeId);
        }
        
        public WindowsApplication2.MagentoSoap.shoppingCartInfoEntity shoppingCartInfo(string sessionId, int quoteId, string storeId) {
            return base.Channel.shoppingCartInfo(sessionId, quoteId, storeId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.shoppingCartInfoEntity> shoppingCartInfoAsync(string sessionId, int quoteId, string storeId) {
            return base.Channel.shoppingCartInfoAsync(sessionId, quoteId, storeId);
        }
        
        public string shoppingCartOrder(string sessionId, int quoteId, string storeId, string[] licenses) {
            return base.Channel.shoppingCartOrder(sessionId, quoteId, storeId, licenses);
        }
        
        public System.Threading.Tasks.Task<string> shoppingCartOrderAsync(string sessionId, int quoteId, string storeId, string[] licenses) {
            return base.Channel.shoppingCartOrderAsync(sessionId, quoteId, storeId, licenses);
        }
        
        public WindowsApplication2.MagentoSoap.shoppingCartTotalsEntity[] shoppingCartTotals(string sessionId, int quoteId, string storeId) {
            return base.Channel.shoppingCartTotals(sessionId, quoteId, storeId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.shoppingCartTotalsEntity[]> shoppingCartTotalsAsync(string sessionId, int quoteId, string storeId) {
            return base.Channel.shoppingCartTotalsAsync(sessionId, quoteId, storeId);
        }
        
        public WindowsApplication2.MagentoSoap.shoppingCartLicenseEntity[] shoppingCartLicense(string sessionId, int quoteId, string storeId) {
            return base.Channel.shoppingCartLicense(sessionId, quoteId, storeId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.shoppingCartLicenseEntity[]> shoppingCartLicenseAsync(string sessionId, int quoteId, string storeId) {
            return base.Channel.shoppingCartLicenseAsync(sessionId, quoteId, storeId);
        }
        
        public bool shoppingCartProductAdd(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId) {
            return base.Channel.shoppingCartProductAdd(sessionId, quoteId, products, storeId);
        }
        
        public System.Threading.Tasks.Task<bool> shoppingCartProductAddAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId) {
            return base.Channel.shoppingCartProductAddAsync(sessionId, quoteId, products, storeId);
        }
        
        public bool shoppingCartProductUpdate(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId) {
            return base.Channel.shoppingCartProductUpdate(sessionId, quoteId, products, storeId);
        }
        
        public System.Threading.Tasks.Task<bool> shoppingCartProductUpdateAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId) {
            return base.Channel.shoppingCartProductUpdateAsync(sessionId, quoteId, products, storeId);
        }
        
        public bool shoppingCartProductRemove(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId) {
            return base.Channel.shoppingCartProductRemove(sessionId, quoteId, products, storeId);
        }
        
        public System.Threading.Tasks.Task<bool> shoppingCartProductRemoveAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId) {
            return base.Channel.shoppingCartProductRemoveAsync(sessionId, quoteId, products, storeId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductEntity[] shoppingCartProductList(string sessionId, int quoteId, string storeId) {
            return base.Channel.shoppingCartProductList(sessionId, quoteId, storeId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductEntity[]> shoppingCartProductListAsync(string sessionId, int quoteId, string storeId) {
            return base.Channel.shoppingCartProductListAsync(sessionId, quoteId, storeId);
        }
        
        public bool shoppingCartProductMoveToCustomerQuote(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId) {
            return base.Channel.shoppingCartProductMoveToCustomerQuote(sessionId, quoteId, products, storeId);
        }
        
        public System.Threading.Tasks.Task<bool> shoppingCartProductMoveToCustomerQuoteAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartProductEntity[] products, string storeId) {
            return base.Channel.shoppingCartProductMoveToCustomerQuoteAsync(sessionId, quoteId, products, storeId);
        }
        
        public bool shoppingCartCustomerSet(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartCustomerEntity customer, string storeId) {
            return base.Channel.shoppingCartCustomerSet(sessionId, quoteId, customer, storeId);
        }
        
        public System.Threading.Tasks.Task<bool> shoppingCartCustomerSetAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartCustomerEntity customer, string storeId) {
            return base.Channel.shoppingCartCustomerSetAsync(sessionId, quoteId, customer, storeId);
        }
        
        public bool shoppingCartCustomerAddresses(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartCustomerAddressEntity[] customer, string storeId) {
            return base.Channel.shoppingCartCustomerAddresses(sessionId, quoteId, customer, storeId);
        }
        
        public System.Threading.Tasks.Task<bool> shoppingCartCustomerAddressesAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartCustomerAddressEntity[] customer, string storeId) {
            return base.Channel.shoppingCartCustomerAddressesAsync(sessionId, quoteId, customer, storeId);
        }
        
        public bool shoppingCartShippingMethod(string sessionId, int quoteId, string method, string storeId) {
            return base.Channel.shoppingCartShippingMethod(sessionId, quoteId, method, storeId);
        }
        
        public System.Threading.Tasks.Task<bool> shoppingCartShippingMethodAsync(string sessionId, int quoteId, string method, string storeId) {
            return base.Channel.shoppingCartShippingMethodAsync(sessionId, quoteId, method, storeId);
        }
        
        public WindowsApplication2.MagentoSoap.shoppingCartShippingMethodEntity[] shoppingCartShippingList(string sessionId, int quoteId, string storeId) {
            return base.Channel.shoppingCartShippingList(sessionId, quoteId, storeId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.shoppingCartShippingMethodEntity[]> shoppingCartShippingListAsync(string sessionId, int quoteId, string storeId) {
            return base.Channel.shoppingCartShippingListAsync(sessionId, quoteId, storeId);
        }
        
        public bool shoppingCartPaymentMethod(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartPaymentMethodEntity method, string storeId) {
            return base.Channel.shoppingCartPaymentMethod(sessionId, quoteId, method, storeId);
        }
        
        public System.Threading.Tasks.Task<bool> shoppingCartPaymentMethodAsync(string sessionId, int quoteId, WindowsApplication2.MagentoSoap.shoppingCartPaymentMethodEntity method, string storeId) {
            return base.Channel.shoppingCartPaymentMethodAsync(sessionId, quoteId, method, storeId);
        }
        
        public WindowsApplication2.MagentoSoap.shoppingCartPaymentMethodResponseEntity[] shoppingCartPaymentList(string sessionId, int quoteId, string store) {
            return base.Channel.shoppingCartPaymentList(sessionId, quoteId, store);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.shoppingCartPaymentMethodResponseEntity[]> shoppingCartPaymentListAsync(string sessionId, int quoteId, string store) {
            return base.Channel.shoppingCartPaymentListAsync(sessionId, quoteId, store);
        }
        
        public bool shoppingCartCouponAdd(string sessionId, int quoteId, string couponCode, string storeId) {
            return base.Channel.shoppingCartCouponAdd(sessionId, quoteId, couponCode, storeId);
        }
        
        public System.Threading.Tasks.Task<bool> shoppingCartCouponAddAsync(string sessionId, int quoteId, string couponCode, string storeId) {
            return base.Channel.shoppingCartCouponAddAsync(sessionId, quoteId, couponCode, storeId);
        }
        
        public bool shoppingCartCouponRemove(string sessionId, int quoteId, string storeId) {
            return base.Channel.shoppingCartCouponRemove(sessionId, quoteId, storeId);
        }
        
        public System.Threading.Tasks.Task<bool> shoppingCartCouponRemoveAsync(string sessionId, int quoteId, string storeId) {
            return base.Channel.shoppingCartCouponRemoveAsync(sessionId, quoteId, storeId);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductTagListEntity[] catalogProductTagList(string sessionId, string productId, string store) {
            return base.Channel.catalogProductTagList(sessionId, productId, store);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductTagListEntity[]> catalogProductTagListAsync(string sessionId, string productId, string store) {
            return base.Channel.catalogProductTagListAsync(sessionId, productId, store);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductTagInfoEntity catalogProductTagInfo(string sessionId, string tagId, string store) {
            return base.Channel.catalogProductTagInfo(sessionId, tagId, store);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductTagInfoEntity> catalogProductTagInfoAsync(string sessionId, string tagId, string store) {
            return base.Channel.catalogProductTagInfoAsync(sessionId, tagId, store);
        }
        
        public WindowsApplication2.MagentoSoap.associativeEntity[] catalogProductTagAdd(string sessionId, WindowsApplication2.MagentoSoap.catalogProductTagAddEntity data) {
            return base.Channel.catalogProductTagAdd(sessionId, data);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.associativeEntity[]> catalogProductTagAddAsync(string sessionId, WindowsApplication2.MagentoSoap.catalogProductTagAddEntity data) {
            return base.Channel.catalogProductTagAddAsync(sessionId, data);
        }
        
        public bool catalogProductTagUpdate(string sessionId, string tagId, WindowsApplication2.MagentoSoap.catalogProductTagUpdateEntity data, string store) {
            return base.Channel.catalogProductTagUpdate(sessionId, tagId, data, store);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductTagUpdateAsync(string sessionId, string tagId, WindowsApplication2.MagentoSoap.catalogProductTagUpdateEntity data, string store) {
            return base.Channel.catalogProductTagUpdateAsync(sessionId, tagId, data, store);
        }
        
        public bool catalogProductTagRemove(string sessionId, string tagId) {
            return base.Channel.catalogProductTagRemove(sessionId, tagId);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductTagRemoveAsync(string sessionId, string tagId) {
            return base.Channel.catalogProductTagRemoveAsync(sessionId, tagId);
        }
        
        public WindowsApplication2.MagentoSoap.giftMessageResponse giftMessageSetForQuote(string sessionId, string quoteId, WindowsApplication2.MagentoSoap.giftMessageEntity giftMessage, string storeId) {
            return base.Channel.giftMessageSetForQuote(sessionId, quoteId, giftMessage, storeId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.giftMessageResponse> giftMessageSetForQuoteAsync(string sessionId, string quoteId, WindowsApplication2.MagentoSoap.giftMessageEntity giftMessage, string storeId) {
            return base.Channel.giftMessageSetForQuoteAsync(sessionId, quoteId, giftMessage, storeId);
        }
        
        public WindowsApplication2.MagentoSoap.giftMessageResponse giftMessageSetForQuoteItem(string sessionId, string quoteItemId, WindowsApplication2.MagentoSoap.giftMessageEntity giftMessage, string storeId) {
            return base.Channel.giftMessageSetForQuoteItem(sessionId, quoteItemId, giftMessage, storeId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.giftMessageResponse> giftMessageSetForQuoteItemAsync(string sessionId, string quoteItemId, WindowsApplication2.MagentoSoap.giftMessageEntity giftMessage, string storeId) {
            return base.Channel.giftMessageSetForQuoteItemAsync(sessionId, quoteItemId, giftMessage, storeId);
        }
        
        public WindowsApplication2.MagentoSoap.giftMessageResponse[] giftMessageSetForQuoteProduct(string sessionId, string quoteId, WindowsApplication2.MagentoSoap.giftMessageAssociativeProductsEntity[] productsAndMessages, string storeId) {
            return base.Channel.giftMessageSetForQuoteProduct(sessionId, quoteId, productsAndMessages, storeId);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.giftMessageResponse[]> giftMessageSetForQuoteProductAsync(string sessionId, string quoteId, WindowsApplication2.MagentoSoap.giftMessageAssociativeProductsEntity[] productsAndMessages, string storeId) {
            return base.Channel.giftMessageSetForQuoteProductAsync(sessionId, quoteId, productsAndMessages, storeId);
        }
        
        public int catalogProductDownloadableLinkAdd(string sessionId, string productId, WindowsApplication2.MagentoSoap.catalogProductDownloadableLinkAddEntity resource, string resourceType, string store, string identifierType) {
            return base.Channel.catalogProductDownloadableLinkAdd(sessionId, productId, resource, resourceType, store, identifierType);
        }
        
        public System.Threading.Tasks.Task<int> catalogProductDownloadableLinkAddAsync(string sessionId, string productId, WindowsApplication2.MagentoSoap.catalogProductDownloadableLinkAddEntity resource, string resourceType, string store, string identifierType) {
            return base.Channel.catalogProductDownloadableLinkAddAsync(sessionId, productId, resource, resourceType, store, identifierType);
        }
        
        public WindowsApplication2.MagentoSoap.catalogProductDownloadableLinkInfoEntity catalogProductDownloadableLinkList(string sessionId, string productId, string store, string identifierType) {
            return base.Channel.catalogProductDownloadableLinkList(sessionId, productId, store, identifierType);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.catalogProductDownloadableLinkInfoEntity> catalogProductDownloadableLinkListAsync(string sessionId, string productId, string store, string identifierType) {
            return base.Channel.catalogProductDownloadableLinkListAsync(sessionId, productId, store, identifierType);
        }
        
        public bool catalogProductDownloadableLinkRemove(string sessionId, string linkId, string resourceType) {
            return base.Channel.catalogProductDownloadableLinkRemove(sessionId, linkId, resourceType);
        }
        
        public System.Threading.Tasks.Task<bool> catalogProductDownloadableLinkRemoveAsync(string sessionId, string linkId, string resourceType) {
            return base.Channel.catalogProductDownloadableLinkRemoveAsync(sessionId, linkId, resourceType);
        }
        
        public WindowsApplication2.MagentoSoap.apiCustomorderInfoResponseEntity[] apiCustomorderInfo(string sessionId, WindowsApplication2.MagentoSoap.apiCustomorderInfoRequestEntity param) {
            return base.Channel.apiCustomorderInfo(sessionId, param);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.apiCustomorderInfoResponseEntity[]> apiCustomorderInfoAsync(string sessionId, WindowsApplication2.MagentoSoap.apiCustomorderInfoRequestEntity param) {
            return base.Channel.apiCustomorderInfoAsync(sessionId, param);
        }
        
        public WindowsApplication2.MagentoSoap.apiStockUpdateResponseEntity apiStockUpdate(string sessionId, WindowsApplication2.MagentoSoap.apiStockUpdateRequestEntity param) {
            return base.Channel.apiStockUpdate(sessionId, param);
        }
        
        public System.Threading.Tasks.Task<WindowsApplication2.MagentoSoap.apiStockUpdateResponseEntity> apiStockUpdateAsync(string sessionId, WindowsApplication2.MagentoSoap.apiStockUpdateRequestEntity param) {
            return base.Channel.apiStockUpdateAsync(sessionId, param);
        }
    }
}
