namespace MagentoWSDL {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public class PortTypeClient : System.ServiceModel.ClientBase<PortType>, PortType {
        
        public PortTypeClient() : 
                base(PortTypeClient.GetDefaultBinding(), PortTypeClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.Port.ToString();
        }
        
        public PortTypeClient(EndpointConfiguration endpointConfiguration) : 
                base(PortTypeClient.GetBindingForEndpoint(endpointConfiguration), PortTypeClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public PortTypeClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(PortTypeClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public PortTypeClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(PortTypeClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<callResponse> PortType.callAsync(callRequest request) {
            return base.Channel.callAsync(request);
        }
        
        public System.Threading.Tasks.Task<callResponse> callAsync(string sessionId, string apiPath, object args) {
            callRequest inValue = new callRequest();
            inValue.sessionId = sessionId;
            inValue.apiPath = apiPath;
            inValue.args = args;
            return ((PortType)(this)).callAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<multiCallResponse> PortType.multiCallAsync(multiCallRequest request) {
            return base.Channel.multiCallAsync(request);
        }
        
        public System.Threading.Tasks.Task<multiCallResponse> multiCallAsync(string sessionId, object calls, object options) {
            multiCallRequest inValue = new multiCallRequest();
            inValue.sessionId = sessionId;
            inValue.calls = calls;
            inValue.options = options;
            return ((PortType)(this)).multiCallAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<endSessionResponse> PortType.endSessionAsync(endSessionRequest request) {
            return base.Channel.endSessionAsync(request);
        }
        
        public System.Threading.Tasks.Task<endSessionResponse> endSessionAsync(string sessionId) {
            endSessionRequest inValue = new endSessionRequest();
            inValue.sessionId = sessionId;
            return ((PortType)(this)).endSessionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loginResponse> PortType.loginAsync(loginRequest request) {
            return base.Channel.loginAsync(request);
        }
        
        public System.Threading.Tasks.Task<loginResponse> loginAsync(string username, string apiKey) {
            loginRequest inValue = new loginRequest();
            inValue.username = username;
            inValue.apiKey = apiKey;
            return ((PortType)(this)).loginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<startSessionResponse> PortType.startSessionAsync(startSessionRequest request) {
            return base.Channel.startSessionAsync(request);
        }
        
        public System.Threading.Tasks.Task<startSessionResponse> startSessionAsync() {
            startSessionRequest inValue = new startSessionRequest();
            return ((PortType)(this)).startSessionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<resourcesResponse> PortType.resourcesAsync(resourcesRequest request) {
            return base.Channel.resourcesAsync(request);
        }
        
        public System.Threading.Tasks.Task<resourcesResponse> resourcesAsync(string sessionId) {
            resourcesRequest inValue = new resourcesRequest();
            inValue.sessionId = sessionId;
            return ((PortType)(this)).resourcesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<globalFaultsResponse> PortType.globalFaultsAsync(globalFaultsRequest request) {
            return base.Channel.globalFaultsAsync(request);
        }
        
        public System.Threading.Tasks.Task<globalFaultsResponse> globalFaultsAsync(string sessionId) {
            globalFaultsRequest inValue = new globalFaultsRequest();
            inValue.sessionId = sessionId;
            return ((PortType)(this)).globalFaultsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<resourceFaultsResponse> PortType.resourceFaultsAsync(resourceFaultsRequest request) {
            return base.Channel.resourceFaultsAsync(request);
        }
        
        public System.Threading.Tasks.Task<resourceFaultsResponse> resourceFaultsAsync(string sessionId, string resourceName) {
            resourceFaultsRequest inValue = new resourceFaultsRequest();
            inValue.sessionId = sessionId;
            inValue.resourceName = resourceName;
            return ((PortType)(this)).resourceFaultsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<storeListResponse> PortType.storeListAsync(storeListRequest request) {
            return base.Channel.storeListAsync(request);
        }
        
        public System.Threading.Tasks.Task<storeListResponse> storeListAsync(string sessionId) {
            storeListRequest inValue = new storeListRequest();
            inValue.sessionId = sessionId;
            return ((PortType)(this)).storeListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<storeInfoResponse> PortType.storeInfoAsync(storeInfoRequest request) {
            return base.Channel.storeInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<storeInfoResponse> storeInfoAsync(string sessionId, string storeId) {
            storeInfoRequest inValue = new storeInfoRequest();
            inValue.sessionId = sessionId;
            inValue.storeId = storeId;
            return ((PortType)(this)).storeInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<magentoInfoResponse> PortType.magentoInfoAsync(magentoInfoRequest request) {
            return base.Channel.magentoInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<magentoInfoResponse> magentoInfoAsync(string sessionId) {
            magentoInfoRequest inValue = new magentoInfoRequest();
            inValue.sessionId = sessionId;
            return ((PortType)(this)).magentoInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<directoryCountryListResponse> PortType.directoryCountryListAsync(directoryCountryListRequest request) {
            return base.Channel.directoryCountryListAsync(request);
        }
        
        public System.Threading.Tasks.Task<directoryCountryListResponse> directoryCountryListAsync(string sessionId) {
            directoryCountryListRequest inValue = new directoryCountryListRequest();
            inValue.sessionId = sessionId;
            return ((PortType)(this)).directoryCountryListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<directoryRegionListResponse> PortType.directoryRegionListAsync(directoryRegionListRequest request) {
            return base.Channel.directoryRegionListAsync(request);
        }
        
        public System.Threading.Tasks.Task<directoryRegionListResponse> directoryRegionListAsync(string sessionId, string country) {
            directoryRegionListRequest inValue = new directoryRegionListRequest();
            inValue.sessionId = sessionId;
            inValue.country = country;
            return ((PortType)(this)).directoryRegionListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<customerCustomerListResponse> PortType.customerCustomerListAsync(customerCustomerListRequest request) {
            return base.Channel.customerCustomerListAsync(request);
        }
        
        public System.Threading.Tasks.Task<customerCustomerListResponse> customerCustomerListAsync(string sessionId, filters filters) {
            customerCustomerListRequest inValue = new customerCustomerListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            return ((PortType)(this)).customerCustomerListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<customerCustomerCreateResponse> PortType.customerCustomerCreateAsync(customerCustomerCreateRequest request) {
            return base.Channel.customerCustomerCreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<customerCustomerCreateResponse> customerCustomerCreateAsync(string sessionId, customerCustomerEntityToCreate customerData) {
            customerCustomerCreateRequest inValue = new customerCustomerCreateRequest();
            inValue.sessionId = sessionId;
            inValue.customerData = customerData;
            return ((PortType)(this)).customerCustomerCreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<customerCustomerInfoResponse> PortType.customerCustomerInfoAsync(customerCustomerInfoRequest request) {
            return base.Channel.customerCustomerInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<customerCustomerInfoResponse> customerCustomerInfoAsync(string sessionId, int customerId, string[] attributes) {
            customerCustomerInfoRequest inValue = new customerCustomerInfoRequest();
            inValue.sessionId = sessionId;
            inValue.customerId = customerId;
            inValue.attributes = attributes;
            return ((PortType)(this)).customerCustomerInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<customerCustomerUpdateResponse> PortType.customerCustomerUpdateAsync(customerCustomerUpdateRequest request) {
            return base.Channel.customerCustomerUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<customerCustomerUpdateResponse> customerCustomerUpdateAsync(string sessionId, int customerId, customerCustomerEntityToCreate customerData) {
            customerCustomerUpdateRequest inValue = new customerCustomerUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.customerId = customerId;
            inValue.customerData = customerData;
            return ((PortType)(this)).customerCustomerUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<customerCustomerDeleteResponse> PortType.customerCustomerDeleteAsync(customerCustomerDeleteRequest request) {
            return base.Channel.customerCustomerDeleteAsync(request);
        }
        
        public System.Threading.Tasks.Task<customerCustomerDeleteResponse> customerCustomerDeleteAsync(string sessionId, int customerId) {
            customerCustomerDeleteRequest inValue = new customerCustomerDeleteRequest();
            inValue.sessionId = sessionId;
            inValue.customerId = customerId;
            return ((PortType)(this)).customerCustomerDeleteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<customerGroupListResponse> PortType.customerGroupListAsync(customerGroupListRequest request) {
            return base.Channel.customerGroupListAsync(request);
        }
        
        public System.Threading.Tasks.Task<customerGroupListResponse> customerGroupListAsync(string sessionId) {
            customerGroupListRequest inValue = new customerGroupListRequest();
            inValue.sessionId = sessionId;
            return ((PortType)(this)).customerGroupListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<customerAddressListResponse> PortType.customerAddressListAsync(customerAddressListRequest request) {
            return base.Channel.customerAddressListAsync(request);
        }
        
        public System.Threading.Tasks.Task<customerAddressListResponse> customerAddressListAsync(string sessionId, int customerId) {
            customerAddressListRequest inValue = new customerAddressListRequest();
            inValue.sessionId = sessionId;
            inValue.customerId = customerId;
            return ((PortType)(this)).customerAddressListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<customerAddressCreateResponse> PortType.customerAddressCreateAsync(customerAddressCreateRequest request) {
            return base.Channel.customerAddressCreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<customerAddressCreateResponse> customerAddressCreateAsync(string sessionId, int customerId, customerAddressEntityCreate addressData) {
            customerAddressCreateRequest inValue = new customerAddressCreateRequest();
            inValue.sessionId = sessionId;
            inValue.customerId = customerId;
            inValue.addressData = addressData;
            return ((PortType)(this)).customerAddressCreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<customerAddressInfoResponse> PortType.customerAddressInfoAsync(customerAddressInfoRequest request) {
            return base.Channel.customerAddressInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<customerAddressInfoResponse> customerAddressInfoAsync(string sessionId, int addressId) {
            customerAddressInfoRequest inValue = new customerAddressInfoRequest();
            inValue.sessionId = sessionId;
            inValue.addressId = addressId;
            return ((PortType)(this)).customerAddressInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<customerAddressUpdateResponse> PortType.customerAddressUpdateAsync(customerAddressUpdateRequest request) {
            return base.Channel.customerAddressUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<customerAddressUpdateResponse> customerAddressUpdateAsync(string sessionId, int addressId, customerAddressEntityCreate addressData) {
            customerAddressUpdateRequest inValue = new customerAddressUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.addressId = addressId;
            inValue.addressData = addressData;
            return ((PortType)(this)).customerAddressUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<customerAddressDeleteResponse> PortType.customerAddressDeleteAsync(customerAddressDeleteRequest request) {
            return base.Channel.customerAddressDeleteAsync(request);
        }
        
        public System.Threading.Tasks.Task<customerAddressDeleteResponse> customerAddressDeleteAsync(string sessionId, int addressId) {
            customerAddressDeleteRequest inValue = new customerAddressDeleteRequest();
            inValue.sessionId = sessionId;
            inValue.addressId = addressId;
            return ((PortType)(this)).customerAddressDeleteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryCurrentStoreResponse> PortType.catalogCategoryCurrentStoreAsync(catalogCategoryCurrentStoreRequest request) {
            return base.Channel.catalogCategoryCurrentStoreAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryCurrentStoreResponse> catalogCategoryCurrentStoreAsync(string sessionId, string store) {
            catalogCategoryCurrentStoreRequest inValue = new catalogCategoryCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.store = store;
            return ((PortType)(this)).catalogCategoryCurrentStoreAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryTreeResponse> PortType.catalogCategoryTreeAsync(catalogCategoryTreeRequest request) {
            return base.Channel.catalogCategoryTreeAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryTreeResponse> catalogCategoryTreeAsync(string sessionId, string parentId, string store) {
            catalogCategoryTreeRequest inValue = new catalogCategoryTreeRequest();
            inValue.sessionId = sessionId;
            inValue.parentId = parentId;
            inValue.store = store;
            return ((PortType)(this)).catalogCategoryTreeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryLevelResponse> PortType.catalogCategoryLevelAsync(catalogCategoryLevelRequest request) {
            return base.Channel.catalogCategoryLevelAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryLevelResponse> catalogCategoryLevelAsync(string sessionId, string website, string store, string categoryId) {
            catalogCategoryLevelRequest inValue = new catalogCategoryLevelRequest();
            inValue.sessionId = sessionId;
            inValue.website = website;
            inValue.store = store;
            inValue.categoryId = categoryId;
            return ((PortType)(this)).catalogCategoryLevelAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryInfoResponse> PortType.catalogCategoryInfoAsync(catalogCategoryInfoRequest request) {
            return base.Channel.catalogCategoryInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryInfoResponse> catalogCategoryInfoAsync(string sessionId, int categoryId, string store, string[] attributes) {
            catalogCategoryInfoRequest inValue = new catalogCategoryInfoRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.store = store;
            inValue.attributes = attributes;
            return ((PortType)(this)).catalogCategoryInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryCreateResponse> PortType.catalogCategoryCreateAsync(catalogCategoryCreateRequest request) {
            return base.Channel.catalogCategoryCreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryCreateResponse> catalogCategoryCreateAsync(string sessionId, int parentId, catalogCategoryEntityCreate categoryData, string store) {
            catalogCategoryCreateRequest inValue = new catalogCategoryCreateRequest();
            inValue.sessionId = sessionId;
            inValue.parentId = parentId;
            inValue.categoryData = categoryData;
            inValue.store = store;
            return ((PortType)(this)).catalogCategoryCreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryUpdateResponse> PortType.catalogCategoryUpdateAsync(catalogCategoryUpdateRequest request) {
            return base.Channel.catalogCategoryUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryUpdateResponse> catalogCategoryUpdateAsync(string sessionId, int categoryId, catalogCategoryEntityCreate categoryData, string store) {
            catalogCategoryUpdateRequest inValue = new catalogCategoryUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.categoryData = categoryData;
            inValue.store = store;
            return ((PortType)(this)).catalogCategoryUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryMoveResponse> PortType.catalogCategoryMoveAsync(catalogCategoryMoveRequest request) {
            return base.Channel.catalogCategoryMoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryMoveResponse> catalogCategoryMoveAsync(string sessionId, int categoryId, int parentId, string afterId) {
            catalogCategoryMoveRequest inValue = new catalogCategoryMoveRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.parentId = parentId;
            inValue.afterId = afterId;
            return ((PortType)(this)).catalogCategoryMoveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryDeleteResponse> PortType.catalogCategoryDeleteAsync(catalogCategoryDeleteRequest request) {
            return base.Channel.catalogCategoryDeleteAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryDeleteResponse> catalogCategoryDeleteAsync(string sessionId, int categoryId) {
            catalogCategoryDeleteRequest inValue = new catalogCategoryDeleteRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            return ((PortType)(this)).catalogCategoryDeleteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryAssignedProductsResponse> PortType.catalogCategoryAssignedProductsAsync(catalogCategoryAssignedProductsRequest request) {
            return base.Channel.catalogCategoryAssignedProductsAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryAssignedProductsResponse> catalogCategoryAssignedProductsAsync(string sessionId, int categoryId, string store) {
            catalogCategoryAssignedProductsRequest inValue = new catalogCategoryAssignedProductsRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.store = store;
            return ((PortType)(this)).catalogCategoryAssignedProductsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryAssignProductResponse> PortType.catalogCategoryAssignProductAsync(catalogCategoryAssignProductRequest request) {
            return base.Channel.catalogCategoryAssignProductAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryAssignProductResponse> catalogCategoryAssignProductAsync(string sessionId, int categoryId, string productId, string position, string identifierType) {
            catalogCategoryAssignProductRequest inValue = new catalogCategoryAssignProductRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.productId = productId;
            inValue.position = position;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogCategoryAssignProductAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryUpdateProductResponse> PortType.catalogCategoryUpdateProductAsync(catalogCategoryUpdateProductRequest request) {
            return base.Channel.catalogCategoryUpdateProductAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryUpdateProductResponse> catalogCategoryUpdateProductAsync(string sessionId, int categoryId, string productId, string position, string identifierType) {
            catalogCategoryUpdateProductRequest inValue = new catalogCategoryUpdateProductRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.productId = productId;
            inValue.position = position;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogCategoryUpdateProductAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryRemoveProductResponse> PortType.catalogCategoryRemoveProductAsync(catalogCategoryRemoveProductRequest request) {
            return base.Channel.catalogCategoryRemoveProductAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryRemoveProductResponse> catalogCategoryRemoveProductAsync(string sessionId, int categoryId, string productId, string identifierType) {
            catalogCategoryRemoveProductRequest inValue = new catalogCategoryRemoveProductRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.productId = productId;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogCategoryRemoveProductAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryAttributeCurrentStoreResponse> PortType.catalogCategoryAttributeCurrentStoreAsync(catalogCategoryAttributeCurrentStoreRequest request) {
            return base.Channel.catalogCategoryAttributeCurrentStoreAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryAttributeCurrentStoreResponse> catalogCategoryAttributeCurrentStoreAsync(string sessionId, string store) {
            catalogCategoryAttributeCurrentStoreRequest inValue = new catalogCategoryAttributeCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.store = store;
            return ((PortType)(this)).catalogCategoryAttributeCurrentStoreAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryAttributeListResponse> PortType.catalogCategoryAttributeListAsync(catalogCategoryAttributeListRequest request) {
            return base.Channel.catalogCategoryAttributeListAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryAttributeListResponse> catalogCategoryAttributeListAsync(string sessionId) {
            catalogCategoryAttributeListRequest inValue = new catalogCategoryAttributeListRequest();
            inValue.sessionId = sessionId;
            return ((PortType)(this)).catalogCategoryAttributeListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogCategoryAttributeOptionsResponse> PortType.catalogCategoryAttributeOptionsAsync(catalogCategoryAttributeOptionsRequest request) {
            return base.Channel.catalogCategoryAttributeOptionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogCategoryAttributeOptionsResponse> catalogCategoryAttributeOptionsAsync(string sessionId, string attributeId, string store) {
            catalogCategoryAttributeOptionsRequest inValue = new catalogCategoryAttributeOptionsRequest();
            inValue.sessionId = sessionId;
            inValue.attributeId = attributeId;
            inValue.store = store;
            return ((PortType)(this)).catalogCategoryAttributeOptionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCurrentStoreResponse> PortType.catalogProductCurrentStoreAsync(catalogProductCurrentStoreRequest request) {
            return base.Channel.catalogProductCurrentStoreAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCurrentStoreResponse> catalogProductCurrentStoreAsync(string sessionId, string store) {
            catalogProductCurrentStoreRequest inValue = new catalogProductCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.store = store;
            return ((PortType)(this)).catalogProductCurrentStoreAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductListResponse> PortType.catalogProductListAsync(catalogProductListRequest request) {
            return base.Channel.catalogProductListAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductListResponse> catalogProductListAsync(string sessionId, filters filters, string store) {
            catalogProductListRequest inValue = new catalogProductListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            inValue.store = store;
            return ((PortType)(this)).catalogProductListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductInfoResponse> PortType.catalogProductInfoAsync(catalogProductInfoRequest request) {
            return base.Channel.catalogProductInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductInfoResponse> catalogProductInfoAsync(string sessionId, string productId, string store, catalogProductRequestAttributes attributes, string identifierType) {
            catalogProductInfoRequest inValue = new catalogProductInfoRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.store = store;
            inValue.attributes = attributes;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCreateResponse> PortType.catalogProductCreateAsync(catalogProductCreateRequest request) {
            return base.Channel.catalogProductCreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCreateResponse> catalogProductCreateAsync(string sessionId, string type, string set, string sku, catalogProductCreateEntity productData, string store) {
            catalogProductCreateRequest inValue = new catalogProductCreateRequest();
            inValue.sessionId = sessionId;
            inValue.type = type;
            inValue.set = set;
            inValue.sku = sku;
            inValue.productData = productData;
            inValue.store = store;
            return ((PortType)(this)).catalogProductCreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductUpdateResponse> PortType.catalogProductUpdateAsync(catalogProductUpdateRequest request) {
            return base.Channel.catalogProductUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductUpdateResponse> catalogProductUpdateAsync(string sessionId, string productId, catalogProductCreateEntity productData, string store, string identifierType) {
            catalogProductUpdateRequest inValue = new catalogProductUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.productData = productData;
            inValue.store = store;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductMultiUpdateResponse> PortType.catalogProductMultiUpdateAsync(catalogProductMultiUpdateRequest request) {
            return base.Channel.catalogProductMultiUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductMultiUpdateResponse> catalogProductMultiUpdateAsync(string sessionId, string[] productIds, catalogProductCreateEntity[] productData, string store, string identifierType) {
            catalogProductMultiUpdateRequest inValue = new catalogProductMultiUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.productIds = productIds;
            inValue.productData = productData;
            inValue.store = store;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductMultiUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductSetSpecialPriceResponse> PortType.catalogProductSetSpecialPriceAsync(catalogProductSetSpecialPriceRequest request) {
            return base.Channel.catalogProductSetSpecialPriceAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductSetSpecialPriceResponse> catalogProductSetSpecialPriceAsync(string sessionId, string productId, string specialPrice, string fromDate, string toDate, string store) {
            catalogProductSetSpecialPriceRequest inValue = new catalogProductSetSpecialPriceRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.specialPrice = specialPrice;
            inValue.fromDate = fromDate;
            inValue.toDate = toDate;
            inValue.store = store;
            return ((PortType)(this)).catalogProductSetSpecialPriceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductGetSpecialPriceResponse> PortType.catalogProductGetSpecialPriceAsync(catalogProductGetSpecialPriceRequest request) {
            return base.Channel.catalogProductGetSpecialPriceAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductGetSpecialPriceResponse> catalogProductGetSpecialPriceAsync(string sessionId, string productId, string store) {
            catalogProductGetSpecialPriceRequest inValue = new catalogProductGetSpecialPriceRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.store = store;
            return ((PortType)(this)).catalogProductGetSpecialPriceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductDeleteResponse> PortType.catalogProductDeleteAsync(catalogProductDeleteRequest request) {
            return base.Channel.catalogProductDeleteAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductDeleteResponse> catalogProductDeleteAsync(string sessionId, string productId, string identifierType) {
            catalogProductDeleteRequest inValue = new catalogProductDeleteRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductDeleteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeCurrentStoreResponse> PortType.catalogProductAttributeCurrentStoreAsync(catalogProductAttributeCurrentStoreRequest request) {
            return base.Channel.catalogProductAttributeCurrentStoreAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeCurrentStoreResponse> catalogProductAttributeCurrentStoreAsync(string sessionId, string store) {
            catalogProductAttributeCurrentStoreRequest inValue = new catalogProductAttributeCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.store = store;
            return ((PortType)(this)).catalogProductAttributeCurrentStoreAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeListResponse> PortType.catalogProductAttributeListAsync(catalogProductAttributeListRequest request) {
            return base.Channel.catalogProductAttributeListAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeListResponse> catalogProductAttributeListAsync(string sessionId, int setId) {
            catalogProductAttributeListRequest inValue = new catalogProductAttributeListRequest();
            inValue.sessionId = sessionId;
            inValue.setId = setId;
            return ((PortType)(this)).catalogProductAttributeListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeOptionsResponse> PortType.catalogProductAttributeOptionsAsync(catalogProductAttributeOptionsRequest request) {
            return base.Channel.catalogProductAttributeOptionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeOptionsResponse> catalogProductAttributeOptionsAsync(string sessionId, int attributeId, string store) {
            catalogProductAttributeOptionsRequest inValue = new catalogProductAttributeOptionsRequest();
            inValue.sessionId = sessionId;
            inValue.attributeId = attributeId;
            inValue.store = store;
            return ((PortType)(this)).catalogProductAttributeOptionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCustomOptionAddResponse> PortType.catalogProductCustomOptionAddAsync(catalogProductCustomOptionAddRequest request) {
            return base.Channel.catalogProductCustomOptionAddAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCustomOptionAddResponse> catalogProductCustomOptionAddAsync(string sessionId, string productId, catalogProductCustomOptionToAdd data, string store) {
            catalogProductCustomOptionAddRequest inValue = new catalogProductCustomOptionAddRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.data = data;
            inValue.store = store;
            return ((PortType)(this)).catalogProductCustomOptionAddAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCustomOptionUpdateResponse> PortType.catalogProductCustomOptionUpdateAsync(catalogProductCustomOptionUpdateRequest request) {
            return base.Channel.catalogProductCustomOptionUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCustomOptionUpdateResponse> catalogProductCustomOptionUpdateAsync(string sessionId, string optionId, catalogProductCustomOptionToUpdate data, string store) {
            catalogProductCustomOptionUpdateRequest inValue = new catalogProductCustomOptionUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.optionId = optionId;
            inValue.data = data;
            inValue.store = store;
            return ((PortType)(this)).catalogProductCustomOptionUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCustomOptionTypesResponse> PortType.catalogProductCustomOptionTypesAsync(catalogProductCustomOptionTypesRequest request) {
            return base.Channel.catalogProductCustomOptionTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCustomOptionTypesResponse> catalogProductCustomOptionTypesAsync(string sessionId) {
            catalogProductCustomOptionTypesRequest inValue = new catalogProductCustomOptionTypesRequest();
            inValue.sessionId = sessionId;
            return ((PortType)(this)).catalogProductCustomOptionTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCustomOptionListResponse> PortType.catalogProductCustomOptionListAsync(catalogProductCustomOptionListRequest request) {
            return base.Channel.catalogProductCustomOptionListAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCustomOptionListResponse> catalogProductCustomOptionListAsync(string sessionId, string productId, string store) {
            catalogProductCustomOptionListRequest inValue = new catalogProductCustomOptionListRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.store = store;
            return ((PortType)(this)).catalogProductCustomOptionListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCustomOptionInfoResponse> PortType.catalogProductCustomOptionInfoAsync(catalogProductCustomOptionInfoRequest request) {
            return base.Channel.catalogProductCustomOptionInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCustomOptionInfoResponse> catalogProductCustomOptionInfoAsync(string sessionId, string optionId, string store) {
            catalogProductCustomOptionInfoRequest inValue = new catalogProductCustomOptionInfoRequest();
            inValue.sessionId = sessionId;
            inValue.optionId = optionId;
            inValue.store = store;
            return ((PortType)(this)).catalogProductCustomOptionInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCustomOptionRemoveResponse> PortType.catalogProductCustomOptionRemoveAsync(catalogProductCustomOptionRemoveRequest request) {
            return base.Channel.catalogProductCustomOptionRemoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCustomOptionRemoveResponse> catalogProductCustomOptionRemoveAsync(string sessionId, string optionId) {
            catalogProductCustomOptionRemoveRequest inValue = new catalogProductCustomOptionRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.optionId = optionId;
            return ((PortType)(this)).catalogProductCustomOptionRemoveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCustomOptionValueListResponse> PortType.catalogProductCustomOptionValueListAsync(catalogProductCustomOptionValueListRequest request) {
            return base.Channel.catalogProductCustomOptionValueListAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCustomOptionValueListResponse> catalogProductCustomOptionValueListAsync(string sessionId, string optionId, string store) {
            catalogProductCustomOptionValueListRequest inValue = new catalogProductCustomOptionValueListRequest();
            inValue.sessionId = sessionId;
            inValue.optionId = optionId;
            inValue.store = store;
            return ((PortType)(this)).catalogProductCustomOptionValueListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCustomOptionValueAddResponse> PortType.catalogProductCustomOptionValueAddAsync(catalogProductCustomOptionValueAddRequest request) {
            return base.Channel.catalogProductCustomOptionValueAddAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCustomOptionValueAddResponse> catalogProductCustomOptionValueAddAsync(string sessionId, string optionId, catalogProductCustomOptionValueAddEntity[] data, string store) {
            catalogProductCustomOptionValueAddRequest inValue = new catalogProductCustomOptionValueAddRequest();
            inValue.sessionId = sessionId;
            inValue.optionId = optionId;
            inValue.data = data;
            inValue.store = store;
            return ((PortType)(this)).catalogProductCustomOptionValueAddAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCustomOptionValueInfoResponse> PortType.catalogProductCustomOptionValueInfoAsync(catalogProductCustomOptionValueInfoRequest request) {
            return base.Channel.catalogProductCustomOptionValueInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCustomOptionValueInfoResponse> catalogProductCustomOptionValueInfoAsync(string sessionId, string valueId, string store) {
            catalogProductCustomOptionValueInfoRequest inValue = new catalogProductCustomOptionValueInfoRequest();
            inValue.sessionId = sessionId;
            inValue.valueId = valueId;
            inValue.store = store;
            return ((PortType)(this)).catalogProductCustomOptionValueInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCustomOptionValueUpdateResponse> PortType.catalogProductCustomOptionValueUpdateAsync(catalogProductCustomOptionValueUpdateRequest request) {
            return base.Channel.catalogProductCustomOptionValueUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCustomOptionValueUpdateResponse> catalogProductCustomOptionValueUpdateAsync(string sessionId, string valueId, catalogProductCustomOptionValueUpdateEntity data, string store) {
            catalogProductCustomOptionValueUpdateRequest inValue = new catalogProductCustomOptionValueUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.valueId = valueId;
            inValue.data = data;
            inValue.store = store;
            return ((PortType)(this)).catalogProductCustomOptionValueUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductCustomOptionValueRemoveResponse> PortType.catalogProductCustomOptionValueRemoveAsync(catalogProductCustomOptionValueRemoveRequest request) {
            return base.Channel.catalogProductCustomOptionValueRemoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductCustomOptionValueRemoveResponse> catalogProductCustomOptionValueRemoveAsync(string sessionId, string valueId) {
            catalogProductCustomOptionValueRemoveRequest inValue = new catalogProductCustomOptionValueRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.valueId = valueId;
            return ((PortType)(this)).catalogProductCustomOptionValueRemoveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeSetCreateResponse> PortType.catalogProductAttributeSetCreateAsync(catalogProductAttributeSetCreateRequest request) {
            return base.Channel.catalogProductAttributeSetCreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeSetCreateResponse> catalogProductAttributeSetCreateAsync(string sessionId, string attributeSetName, string skeletonSetId) {
            catalogProductAttributeSetCreateRequest inValue = new catalogProductAttributeSetCreateRequest();
            inValue.sessionId = sessionId;
            inValue.attributeSetName = attributeSetName;
            inValue.skeletonSetId = skeletonSetId;
            return ((PortType)(this)).catalogProductAttributeSetCreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeSetRemoveResponse> PortType.catalogProductAttributeSetRemoveAsync(catalogProductAttributeSetRemoveRequest request) {
            return base.Channel.catalogProductAttributeSetRemoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeSetRemoveResponse> catalogProductAttributeSetRemoveAsync(string sessionId, string attributeSetId, string forceProductsRemove) {
            catalogProductAttributeSetRemoveRequest inValue = new catalogProductAttributeSetRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.attributeSetId = attributeSetId;
            inValue.forceProductsRemove = forceProductsRemove;
            return ((PortType)(this)).catalogProductAttributeSetRemoveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeSetListResponse> PortType.catalogProductAttributeSetListAsync(catalogProductAttributeSetListRequest request) {
            return base.Channel.catalogProductAttributeSetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeSetListResponse> catalogProductAttributeSetListAsync(string sessionId) {
            catalogProductAttributeSetListRequest inValue = new catalogProductAttributeSetListRequest();
            inValue.sessionId = sessionId;
            return ((PortType)(this)).catalogProductAttributeSetListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeSetAttributeAddResponse> PortType.catalogProductAttributeSetAttributeAddAsync(catalogProductAttributeSetAttributeAddRequest request) {
            return base.Channel.catalogProductAttributeSetAttributeAddAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeSetAttributeAddResponse> catalogProductAttributeSetAttributeAddAsync(string sessionId, string attributeId, string attributeSetId, string attributeGroupId, string sortOrder) {
            catalogProductAttributeSetAttributeAddRequest inValue = new catalogProductAttributeSetAttributeAddRequest();
            inValue.sessionId = sessionId;
            inValue.attributeId = attributeId;
            inValue.attributeSetId = attributeSetId;
            inValue.attributeGroupId = attributeGroupId;
            inValue.sortOrder = sortOrder;
            return ((PortType)(this)).catalogProductAttributeSetAttributeAddAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeAddOptionResponse> PortType.catalogProductAttributeAddOptionAsync(catalogProductAttributeAddOptionRequest request) {
            return base.Channel.catalogProductAttributeAddOptionAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeAddOptionResponse> catalogProductAttributeAddOptionAsync(string sessionId, string attribute, catalogProductAttributeOptionEntityToAdd data) {
            catalogProductAttributeAddOptionRequest inValue = new catalogProductAttributeAddOptionRequest();
            inValue.sessionId = sessionId;
            inValue.attribute = attribute;
            inValue.data = data;
            return ((PortType)(this)).catalogProductAttributeAddOptionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeSetAttributeRemoveResponse> PortType.catalogProductAttributeSetAttributeRemoveAsync(catalogProductAttributeSetAttributeRemoveRequest request) {
            return base.Channel.catalogProductAttributeSetAttributeRemoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeSetAttributeRemoveResponse> catalogProductAttributeSetAttributeRemoveAsync(string sessionId, string attributeId, string attributeSetId) {
            catalogProductAttributeSetAttributeRemoveRequest inValue = new catalogProductAttributeSetAttributeRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.attributeId = attributeId;
            inValue.attributeSetId = attributeSetId;
            return ((PortType)(this)).catalogProductAttributeSetAttributeRemoveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeSetGroupAddResponse> PortType.catalogProductAttributeSetGroupAddAsync(catalogProductAttributeSetGroupAddRequest request) {
            return base.Channel.catalogProductAttributeSetGroupAddAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeSetGroupAddResponse> catalogProductAttributeSetGroupAddAsync(string sessionId, string attributeSetId, string groupName) {
            catalogProductAttributeSetGroupAddRequest inValue = new catalogProductAttributeSetGroupAddRequest();
            inValue.sessionId = sessionId;
            inValue.attributeSetId = attributeSetId;
            inValue.groupName = groupName;
            return ((PortType)(this)).catalogProductAttributeSetGroupAddAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeSetGroupRenameResponse> PortType.catalogProductAttributeSetGroupRenameAsync(catalogProductAttributeSetGroupRenameRequest request) {
            return base.Channel.catalogProductAttributeSetGroupRenameAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeSetGroupRenameResponse> catalogProductAttributeSetGroupRenameAsync(string sessionId, string groupId, string groupName) {
            catalogProductAttributeSetGroupRenameRequest inValue = new catalogProductAttributeSetGroupRenameRequest();
            inValue.sessionId = sessionId;
            inValue.groupId = groupId;
            inValue.groupName = groupName;
            return ((PortType)(this)).catalogProductAttributeSetGroupRenameAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeSetGroupRemoveResponse> PortType.catalogProductAttributeSetGroupRemoveAsync(catalogProductAttributeSetGroupRemoveRequest request) {
            return base.Channel.catalogProductAttributeSetGroupRemoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeSetGroupRemoveResponse> catalogProductAttributeSetGroupRemoveAsync(string sessionId, string attributeGroupId) {
            catalogProductAttributeSetGroupRemoveRequest inValue = new catalogProductAttributeSetGroupRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.attributeGroupId = attributeGroupId;
            return ((PortType)(this)).catalogProductAttributeSetGroupRemoveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductTypeListResponse> PortType.catalogProductTypeListAsync(catalogProductTypeListRequest request) {
            return base.Channel.catalogProductTypeListAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductTypeListResponse> catalogProductTypeListAsync(string sessionId) {
            catalogProductTypeListRequest inValue = new catalogProductTypeListRequest();
            inValue.sessionId = sessionId;
            return ((PortType)(this)).catalogProductTypeListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeTierPriceInfoResponse> PortType.catalogProductAttributeTierPriceInfoAsync(catalogProductAttributeTierPriceInfoRequest request) {
            return base.Channel.catalogProductAttributeTierPriceInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeTierPriceInfoResponse> catalogProductAttributeTierPriceInfoAsync(string sessionId, string productId, string identifierType) {
            catalogProductAttributeTierPriceInfoRequest inValue = new catalogProductAttributeTierPriceInfoRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductAttributeTierPriceInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeTierPriceUpdateResponse> PortType.catalogProductAttributeTierPriceUpdateAsync(catalogProductAttributeTierPriceUpdateRequest request) {
            return base.Channel.catalogProductAttributeTierPriceUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeTierPriceUpdateResponse> catalogProductAttributeTierPriceUpdateAsync(string sessionId, string productId, catalogProductTierPriceEntity[] tierPrices, string identifierType) {
            catalogProductAttributeTierPriceUpdateRequest inValue = new catalogProductAttributeTierPriceUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.tierPrices = tierPrices;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductAttributeTierPriceUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeMediaCurrentStoreResponse> PortType.catalogProductAttributeMediaCurrentStoreAsync(catalogProductAttributeMediaCurrentStoreRequest request) {
            return base.Channel.catalogProductAttributeMediaCurrentStoreAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeMediaCurrentStoreResponse> catalogProductAttributeMediaCurrentStoreAsync(string sessionId, string store) {
            catalogProductAttributeMediaCurrentStoreRequest inValue = new catalogProductAttributeMediaCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.store = store;
            return ((PortType)(this)).catalogProductAttributeMediaCurrentStoreAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeMediaListResponse> PortType.catalogProductAttributeMediaListAsync(catalogProductAttributeMediaListRequest request) {
            return base.Channel.catalogProductAttributeMediaListAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeMediaListResponse> catalogProductAttributeMediaListAsync(string sessionId, string productId, string store, string identifierType) {
            catalogProductAttributeMediaListRequest inValue = new catalogProductAttributeMediaListRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.store = store;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductAttributeMediaListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeMediaInfoResponse> PortType.catalogProductAttributeMediaInfoAsync(catalogProductAttributeMediaInfoRequest request) {
            return base.Channel.catalogProductAttributeMediaInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeMediaInfoResponse> catalogProductAttributeMediaInfoAsync(string sessionId, string productId, string file, string store, string identifierType) {
            catalogProductAttributeMediaInfoRequest inValue = new catalogProductAttributeMediaInfoRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.file = file;
            inValue.store = store;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductAttributeMediaInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeMediaTypesResponse> PortType.catalogProductAttributeMediaTypesAsync(catalogProductAttributeMediaTypesRequest request) {
            return base.Channel.catalogProductAttributeMediaTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeMediaTypesResponse> catalogProductAttributeMediaTypesAsync(string sessionId, string setId) {
            catalogProductAttributeMediaTypesRequest inValue = new catalogProductAttributeMediaTypesRequest();
            inValue.sessionId = sessionId;
            inValue.setId = setId;
            return ((PortType)(this)).catalogProductAttributeMediaTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeMediaCreateResponse> PortType.catalogProductAttributeMediaCreateAsync(catalogProductAttributeMediaCreateRequest request) {
            return base.Channel.catalogProductAttributeMediaCreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeMediaCreateResponse> catalogProductAttributeMediaCreateAsync(string sessionId, string productId, catalogProductAttributeMediaCreateEntity data, string store, string identifierType) {
            catalogProductAttributeMediaCreateRequest inValue = new catalogProductAttributeMediaCreateRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.data = data;
            inValue.store = store;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductAttributeMediaCreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeMediaUpdateResponse> PortType.catalogProductAttributeMediaUpdateAsync(catalogProductAttributeMediaUpdateRequest request) {
            return base.Channel.catalogProductAttributeMediaUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeMediaUpdateResponse> catalogProductAttributeMediaUpdateAsync(string sessionId, string productId, string file, catalogProductAttributeMediaCreateEntity data, string store, string identifierType) {
            catalogProductAttributeMediaUpdateRequest inValue = new catalogProductAttributeMediaUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.file = file;
            inValue.data = data;
            inValue.store = store;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductAttributeMediaUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeMediaRemoveResponse> PortType.catalogProductAttributeMediaRemoveAsync(catalogProductAttributeMediaRemoveRequest request) {
            return base.Channel.catalogProductAttributeMediaRemoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeMediaRemoveResponse> catalogProductAttributeMediaRemoveAsync(string sessionId, string productId, string file, string identifierType) {
            catalogProductAttributeMediaRemoveRequest inValue = new catalogProductAttributeMediaRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.file = file;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductAttributeMediaRemoveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductLinkListResponse> PortType.catalogProductLinkListAsync(catalogProductLinkListRequest request) {
            return base.Channel.catalogProductLinkListAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductLinkListResponse> catalogProductLinkListAsync(string sessionId, string type, string productId, string identifierType) {
            catalogProductLinkListRequest inValue = new catalogProductLinkListRequest();
            inValue.sessionId = sessionId;
            inValue.type = type;
            inValue.productId = productId;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductLinkListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductLinkAssignResponse> PortType.catalogProductLinkAssignAsync(catalogProductLinkAssignRequest request) {
            return base.Channel.catalogProductLinkAssignAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductLinkAssignResponse> catalogProductLinkAssignAsync(string sessionId, string type, string productId, string linkedProductId, catalogProductLinkEntity data, string identifierType) {
            catalogProductLinkAssignRequest inValue = new catalogProductLinkAssignRequest();
            inValue.sessionId = sessionId;
            inValue.type = type;
            inValue.productId = productId;
            inValue.linkedProductId = linkedProductId;
            inValue.data = data;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductLinkAssignAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductLinkUpdateResponse> PortType.catalogProductLinkUpdateAsync(catalogProductLinkUpdateRequest request) {
            return base.Channel.catalogProductLinkUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductLinkUpdateResponse> catalogProductLinkUpdateAsync(string sessionId, string type, string productId, string linkedProductId, catalogProductLinkEntity data, string identifierType) {
            catalogProductLinkUpdateRequest inValue = new catalogProductLinkUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.type = type;
            inValue.productId = productId;
            inValue.linkedProductId = linkedProductId;
            inValue.data = data;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductLinkUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductLinkRemoveResponse> PortType.catalogProductLinkRemoveAsync(catalogProductLinkRemoveRequest request) {
            return base.Channel.catalogProductLinkRemoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductLinkRemoveResponse> catalogProductLinkRemoveAsync(string sessionId, string type, string productId, string linkedProductId, string identifierType) {
            catalogProductLinkRemoveRequest inValue = new catalogProductLinkRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.type = type;
            inValue.productId = productId;
            inValue.linkedProductId = linkedProductId;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductLinkRemoveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductLinkTypesResponse> PortType.catalogProductLinkTypesAsync(catalogProductLinkTypesRequest request) {
            return base.Channel.catalogProductLinkTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductLinkTypesResponse> catalogProductLinkTypesAsync(string sessionId) {
            catalogProductLinkTypesRequest inValue = new catalogProductLinkTypesRequest();
            inValue.sessionId = sessionId;
            return ((PortType)(this)).catalogProductLinkTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductLinkAttributesResponse> PortType.catalogProductLinkAttributesAsync(catalogProductLinkAttributesRequest request) {
            return base.Channel.catalogProductLinkAttributesAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductLinkAttributesResponse> catalogProductLinkAttributesAsync(string sessionId, string type) {
            catalogProductLinkAttributesRequest inValue = new catalogProductLinkAttributesRequest();
            inValue.sessionId = sessionId;
            inValue.type = type;
            return ((PortType)(this)).catalogProductLinkAttributesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeCreateResponse> PortType.catalogProductAttributeCreateAsync(catalogProductAttributeCreateRequest request) {
            return base.Channel.catalogProductAttributeCreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeCreateResponse> catalogProductAttributeCreateAsync(string sessionId, catalogProductAttributeEntityToCreate data) {
            catalogProductAttributeCreateRequest inValue = new catalogProductAttributeCreateRequest();
            inValue.sessionId = sessionId;
            inValue.data = data;
            return ((PortType)(this)).catalogProductAttributeCreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeUpdateResponse> PortType.catalogProductAttributeUpdateAsync(catalogProductAttributeUpdateRequest request) {
            return base.Channel.catalogProductAttributeUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeUpdateResponse> catalogProductAttributeUpdateAsync(string sessionId, string attribute, catalogProductAttributeEntityToUpdate data) {
            catalogProductAttributeUpdateRequest inValue = new catalogProductAttributeUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.attribute = attribute;
            inValue.data = data;
            return ((PortType)(this)).catalogProductAttributeUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeRemoveResponse> PortType.catalogProductAttributeRemoveAsync(catalogProductAttributeRemoveRequest request) {
            return base.Channel.catalogProductAttributeRemoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeRemoveResponse> catalogProductAttributeRemoveAsync(string sessionId, string attribute) {
            catalogProductAttributeRemoveRequest inValue = new catalogProductAttributeRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.attribute = attribute;
            return ((PortType)(this)).catalogProductAttributeRemoveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductAttributeInfoResponse> PortType.catalogProductAttributeInfoAsync(catalogProductAttributeInfoRequest request) {
            return base.Channel.catalogProductAttributeInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductAttributeInfoResponse> catalogProductAttributeInfoAsync(string sessionId, string attribute) {
            catalogProductAttributeInfoRequest inValue = new catalogProductAttributeInfoRequest();
            inValue.sessionId = sessionId;
            inValue.attribute = attribute;
            return ((PortType)(this)).catalogProductAttributeInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderListResponse> PortType.salesOrderListAsync(salesOrderListRequest request) {
            return base.Channel.salesOrderListAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderListResponse> salesOrderListAsync(string sessionId, filters filters) {
            salesOrderListRequest inValue = new salesOrderListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            return ((PortType)(this)).salesOrderListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderInfoResponse> PortType.salesOrderInfoAsync(salesOrderInfoRequest request) {
            return base.Channel.salesOrderInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderInfoResponse> salesOrderInfoAsync(string sessionId, string orderIncrementId) {
            salesOrderInfoRequest inValue = new salesOrderInfoRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            return ((PortType)(this)).salesOrderInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderAddCommentResponse> PortType.salesOrderAddCommentAsync(salesOrderAddCommentRequest request) {
            return base.Channel.salesOrderAddCommentAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderAddCommentResponse> salesOrderAddCommentAsync(string sessionId, string orderIncrementId, string status, string comment, int notify) {
            salesOrderAddCommentRequest inValue = new salesOrderAddCommentRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            inValue.status = status;
            inValue.comment = comment;
            inValue.notify = notify;
            return ((PortType)(this)).salesOrderAddCommentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderHoldResponse> PortType.salesOrderHoldAsync(salesOrderHoldRequest request) {
            return base.Channel.salesOrderHoldAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderHoldResponse> salesOrderHoldAsync(string sessionId, string orderIncrementId) {
            salesOrderHoldRequest inValue = new salesOrderHoldRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            return ((PortType)(this)).salesOrderHoldAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderUnholdResponse> PortType.salesOrderUnholdAsync(salesOrderUnholdRequest request) {
            return base.Channel.salesOrderUnholdAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderUnholdResponse> salesOrderUnholdAsync(string sessionId, string orderIncrementId) {
            salesOrderUnholdRequest inValue = new salesOrderUnholdRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            return ((PortType)(this)).salesOrderUnholdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderCancelResponse> PortType.salesOrderCancelAsync(salesOrderCancelRequest request) {
            return base.Channel.salesOrderCancelAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderCancelResponse> salesOrderCancelAsync(string sessionId, string orderIncrementId) {
            salesOrderCancelRequest inValue = new salesOrderCancelRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            return ((PortType)(this)).salesOrderCancelAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderShipmentListResponse> PortType.salesOrderShipmentListAsync(salesOrderShipmentListRequest request) {
            return base.Channel.salesOrderShipmentListAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderShipmentListResponse> salesOrderShipmentListAsync(string sessionId, filters filters) {
            salesOrderShipmentListRequest inValue = new salesOrderShipmentListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            return ((PortType)(this)).salesOrderShipmentListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderShipmentInfoResponse> PortType.salesOrderShipmentInfoAsync(salesOrderShipmentInfoRequest request) {
            return base.Channel.salesOrderShipmentInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderShipmentInfoResponse> salesOrderShipmentInfoAsync(string sessionId, string shipmentIncrementId) {
            salesOrderShipmentInfoRequest inValue = new salesOrderShipmentInfoRequest();
            inValue.sessionId = sessionId;
            inValue.shipmentIncrementId = shipmentIncrementId;
            return ((PortType)(this)).salesOrderShipmentInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderShipmentCreateResponse> PortType.salesOrderShipmentCreateAsync(salesOrderShipmentCreateRequest request) {
            return base.Channel.salesOrderShipmentCreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderShipmentCreateResponse> salesOrderShipmentCreateAsync(string sessionId, string orderIncrementId, orderItemIdQty[] itemsQty, string comment, int email, int includeComment) {
            salesOrderShipmentCreateRequest inValue = new salesOrderShipmentCreateRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            inValue.itemsQty = itemsQty;
            inValue.comment = comment;
            inValue.email = email;
            inValue.includeComment = includeComment;
            return ((PortType)(this)).salesOrderShipmentCreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderShipmentAddCommentResponse> PortType.salesOrderShipmentAddCommentAsync(salesOrderShipmentAddCommentRequest request) {
            return base.Channel.salesOrderShipmentAddCommentAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderShipmentAddCommentResponse> salesOrderShipmentAddCommentAsync(string sessionId, string shipmentIncrementId, string comment, string email, string includeInEmail) {
            salesOrderShipmentAddCommentRequest inValue = new salesOrderShipmentAddCommentRequest();
            inValue.sessionId = sessionId;
            inValue.shipmentIncrementId = shipmentIncrementId;
            inValue.comment = comment;
            inValue.email = email;
            inValue.includeInEmail = includeInEmail;
            return ((PortType)(this)).salesOrderShipmentAddCommentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderShipmentAddTrackResponse> PortType.salesOrderShipmentAddTrackAsync(salesOrderShipmentAddTrackRequest request) {
            return base.Channel.salesOrderShipmentAddTrackAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderShipmentAddTrackResponse> salesOrderShipmentAddTrackAsync(string sessionId, string shipmentIncrementId, string carrier, string title, string trackNumber) {
            salesOrderShipmentAddTrackRequest inValue = new salesOrderShipmentAddTrackRequest();
            inValue.sessionId = sessionId;
            inValue.shipmentIncrementId = shipmentIncrementId;
            inValue.carrier = carrier;
            inValue.title = title;
            inValue.trackNumber = trackNumber;
            return ((PortType)(this)).salesOrderShipmentAddTrackAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderShipmentRemoveTrackResponse> PortType.salesOrderShipmentRemoveTrackAsync(salesOrderShipmentRemoveTrackRequest request) {
            return base.Channel.salesOrderShipmentRemoveTrackAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderShipmentRemoveTrackResponse> salesOrderShipmentRemoveTrackAsync(string sessionId, string shipmentIncrementId, string trackId) {
            salesOrderShipmentRemoveTrackRequest inValue = new salesOrderShipmentRemoveTrackRequest();
            inValue.sessionId = sessionId;
            inValue.shipmentIncrementId = shipmentIncrementId;
            inValue.trackId = trackId;
            return ((PortType)(this)).salesOrderShipmentRemoveTrackAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderShipmentSendInfoResponse> PortType.salesOrderShipmentSendInfoAsync(salesOrderShipmentSendInfoRequest request) {
            return base.Channel.salesOrderShipmentSendInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderShipmentSendInfoResponse> salesOrderShipmentSendInfoAsync(string sessionId, string shipmentIncrementId, string comment) {
            salesOrderShipmentSendInfoRequest inValue = new salesOrderShipmentSendInfoRequest();
            inValue.sessionId = sessionId;
            inValue.shipmentIncrementId = shipmentIncrementId;
            inValue.comment = comment;
            return ((PortType)(this)).salesOrderShipmentSendInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderShipmentGetCarriersResponse> PortType.salesOrderShipmentGetCarriersAsync(salesOrderShipmentGetCarriersRequest request) {
            return base.Channel.salesOrderShipmentGetCarriersAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderShipmentGetCarriersResponse> salesOrderShipmentGetCarriersAsync(string sessionId, string orderIncrementId) {
            salesOrderShipmentGetCarriersRequest inValue = new salesOrderShipmentGetCarriersRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            return ((PortType)(this)).salesOrderShipmentGetCarriersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderInvoiceListResponse> PortType.salesOrderInvoiceListAsync(salesOrderInvoiceListRequest request) {
            return base.Channel.salesOrderInvoiceListAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderInvoiceListResponse> salesOrderInvoiceListAsync(string sessionId, filters filters) {
            salesOrderInvoiceListRequest inValue = new salesOrderInvoiceListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            return ((PortType)(this)).salesOrderInvoiceListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderInvoiceInfoResponse> PortType.salesOrderInvoiceInfoAsync(salesOrderInvoiceInfoRequest request) {
            return base.Channel.salesOrderInvoiceInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderInvoiceInfoResponse> salesOrderInvoiceInfoAsync(string sessionId, string invoiceIncrementId) {
            salesOrderInvoiceInfoRequest inValue = new salesOrderInvoiceInfoRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceIncrementId = invoiceIncrementId;
            return ((PortType)(this)).salesOrderInvoiceInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderInvoiceCreateResponse> PortType.salesOrderInvoiceCreateAsync(salesOrderInvoiceCreateRequest request) {
            return base.Channel.salesOrderInvoiceCreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderInvoiceCreateResponse> salesOrderInvoiceCreateAsync(string sessionId, string invoiceIncrementId, orderItemIdQty[] itemsQty, string comment, string email, string includeComment) {
            salesOrderInvoiceCreateRequest inValue = new salesOrderInvoiceCreateRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceIncrementId = invoiceIncrementId;
            inValue.itemsQty = itemsQty;
            inValue.comment = comment;
            inValue.email = email;
            inValue.includeComment = includeComment;
            return ((PortType)(this)).salesOrderInvoiceCreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderInvoiceAddCommentResponse> PortType.salesOrderInvoiceAddCommentAsync(salesOrderInvoiceAddCommentRequest request) {
            return base.Channel.salesOrderInvoiceAddCommentAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderInvoiceAddCommentResponse> salesOrderInvoiceAddCommentAsync(string sessionId, string invoiceIncrementId, string comment, string email, string includeComment) {
            salesOrderInvoiceAddCommentRequest inValue = new salesOrderInvoiceAddCommentRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceIncrementId = invoiceIncrementId;
            inValue.comment = comment;
            inValue.email = email;
            inValue.includeComment = includeComment;
            return ((PortType)(this)).salesOrderInvoiceAddCommentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderInvoiceCaptureResponse> PortType.salesOrderInvoiceCaptureAsync(salesOrderInvoiceCaptureRequest request) {
            return base.Channel.salesOrderInvoiceCaptureAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderInvoiceCaptureResponse> salesOrderInvoiceCaptureAsync(string sessionId, string invoiceIncrementId) {
            salesOrderInvoiceCaptureRequest inValue = new salesOrderInvoiceCaptureRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceIncrementId = invoiceIncrementId;
            return ((PortType)(this)).salesOrderInvoiceCaptureAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderInvoiceVoidResponse> PortType.salesOrderInvoiceVoidAsync(salesOrderInvoiceVoidRequest request) {
            return base.Channel.salesOrderInvoiceVoidAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderInvoiceVoidResponse> salesOrderInvoiceVoidAsync(string sessionId, string invoiceIncrementId) {
            salesOrderInvoiceVoidRequest inValue = new salesOrderInvoiceVoidRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceIncrementId = invoiceIncrementId;
            return ((PortType)(this)).salesOrderInvoiceVoidAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderInvoiceCancelResponse> PortType.salesOrderInvoiceCancelAsync(salesOrderInvoiceCancelRequest request) {
            return base.Channel.salesOrderInvoiceCancelAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderInvoiceCancelResponse> salesOrderInvoiceCancelAsync(string sessionId, string invoiceIncrementId) {
            salesOrderInvoiceCancelRequest inValue = new salesOrderInvoiceCancelRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceIncrementId = invoiceIncrementId;
            return ((PortType)(this)).salesOrderInvoiceCancelAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderCreditmemoListResponse> PortType.salesOrderCreditmemoListAsync(salesOrderCreditmemoListRequest request) {
            return base.Channel.salesOrderCreditmemoListAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderCreditmemoListResponse> salesOrderCreditmemoListAsync(string sessionId, filters filters) {
            salesOrderCreditmemoListRequest inValue = new salesOrderCreditmemoListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            return ((PortType)(this)).salesOrderCreditmemoListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderCreditmemoInfoResponse> PortType.salesOrderCreditmemoInfoAsync(salesOrderCreditmemoInfoRequest request) {
            return base.Channel.salesOrderCreditmemoInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderCreditmemoInfoResponse> salesOrderCreditmemoInfoAsync(string sessionId, string creditmemoIncrementId) {
            salesOrderCreditmemoInfoRequest inValue = new salesOrderCreditmemoInfoRequest();
            inValue.sessionId = sessionId;
            inValue.creditmemoIncrementId = creditmemoIncrementId;
            return ((PortType)(this)).salesOrderCreditmemoInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderCreditmemoCreateResponse> PortType.salesOrderCreditmemoCreateAsync(salesOrderCreditmemoCreateRequest request) {
            return base.Channel.salesOrderCreditmemoCreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderCreditmemoCreateResponse> salesOrderCreditmemoCreateAsync(string sessionId, string orderIncrementId, salesOrderCreditmemoData creditmemoData, string comment, int notifyCustomer, int includeComment, string refundToStoreCreditAmount) {
            salesOrderCreditmemoCreateRequest inValue = new salesOrderCreditmemoCreateRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            inValue.creditmemoData = creditmemoData;
            inValue.comment = comment;
            inValue.notifyCustomer = notifyCustomer;
            inValue.includeComment = includeComment;
            inValue.refundToStoreCreditAmount = refundToStoreCreditAmount;
            return ((PortType)(this)).salesOrderCreditmemoCreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderCreditmemoAddCommentResponse> PortType.salesOrderCreditmemoAddCommentAsync(salesOrderCreditmemoAddCommentRequest request) {
            return base.Channel.salesOrderCreditmemoAddCommentAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderCreditmemoAddCommentResponse> salesOrderCreditmemoAddCommentAsync(string sessionId, string creditmemoIncrementId, string comment, int notifyCustomer, int includeComment) {
            salesOrderCreditmemoAddCommentRequest inValue = new salesOrderCreditmemoAddCommentRequest();
            inValue.sessionId = sessionId;
            inValue.creditmemoIncrementId = creditmemoIncrementId;
            inValue.comment = comment;
            inValue.notifyCustomer = notifyCustomer;
            inValue.includeComment = includeComment;
            return ((PortType)(this)).salesOrderCreditmemoAddCommentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<salesOrderCreditmemoCancelResponse> PortType.salesOrderCreditmemoCancelAsync(salesOrderCreditmemoCancelRequest request) {
            return base.Channel.salesOrderCreditmemoCancelAsync(request);
        }
        
        public System.Threading.Tasks.Task<salesOrderCreditmemoCancelResponse> salesOrderCreditmemoCancelAsync(string sessionId, string creditmemoIncrementId) {
            salesOrderCreditmemoCancelRequest inValue = new salesOrderCreditmemoCancelRequest();
            inValue.sessionId = sessionId;
            inValue.creditmemoIncrementId = creditmemoIncrementId;
            return ((PortType)(this)).salesOrderCreditmemoCancelAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogInventoryStockItemListResponse> PortType.catalogInventoryStockItemListAsync(catalogInventoryStockItemListRequest request) {
            return base.Channel.catalogInventoryStockItemListAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogInventoryStockItemListResponse> catalogInventoryStockItemListAsync(string sessionId, string[] productIds) {
            catalogInventoryStockItemListRequest inValue = new catalogInventoryStockItemListRequest();
            inValue.sessionId = sessionId;
            inValue.productIds = productIds;
            return ((PortType)(this)).catalogInventoryStockItemListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogInventoryStockItemUpdateResponse> PortType.catalogInventoryStockItemUpdateAsync(catalogInventoryStockItemUpdateRequest request) {
            return base.Channel.catalogInventoryStockItemUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogInventoryStockItemUpdateResponse> catalogInventoryStockItemUpdateAsync(string sessionId, string productId, catalogInventoryStockItemUpdateEntity data) {
            catalogInventoryStockItemUpdateRequest inValue = new catalogInventoryStockItemUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.data = data;
            return ((PortType)(this)).catalogInventoryStockItemUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogInventoryStockItemMultiUpdateResponse> PortType.catalogInventoryStockItemMultiUpdateAsync(catalogInventoryStockItemMultiUpdateRequest request) {
            return base.Channel.catalogInventoryStockItemMultiUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogInventoryStockItemMultiUpdateResponse> catalogInventoryStockItemMultiUpdateAsync(string sessionId, string[] productIds, catalogInventoryStockItemUpdateEntity[] productData) {
            catalogInventoryStockItemMultiUpdateRequest inValue = new catalogInventoryStockItemMultiUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.productIds = productIds;
            inValue.productData = productData;
            return ((PortType)(this)).catalogInventoryStockItemMultiUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartCreateResponse> PortType.shoppingCartCreateAsync(shoppingCartCreateRequest request) {
            return base.Channel.shoppingCartCreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartCreateResponse> shoppingCartCreateAsync(string sessionId, string store) {
            shoppingCartCreateRequest inValue = new shoppingCartCreateRequest();
            inValue.sessionId = sessionId;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartCreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartInfoResponse> PortType.shoppingCartInfoAsync(shoppingCartInfoRequest request) {
            return base.Channel.shoppingCartInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartInfoResponse> shoppingCartInfoAsync(string sessionId, int quoteId, string store) {
            shoppingCartInfoRequest inValue = new shoppingCartInfoRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartOrderResponse> PortType.shoppingCartOrderAsync(shoppingCartOrderRequest request) {
            return base.Channel.shoppingCartOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartOrderResponse> shoppingCartOrderAsync(string sessionId, int quoteId, string store, string[] agreements) {
            shoppingCartOrderRequest inValue = new shoppingCartOrderRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            inValue.agreements = agreements;
            return ((PortType)(this)).shoppingCartOrderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartTotalsResponse> PortType.shoppingCartTotalsAsync(shoppingCartTotalsRequest request) {
            return base.Channel.shoppingCartTotalsAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartTotalsResponse> shoppingCartTotalsAsync(string sessionId, int quoteId, string store) {
            shoppingCartTotalsRequest inValue = new shoppingCartTotalsRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartTotalsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartLicenseResponse> PortType.shoppingCartLicenseAsync(shoppingCartLicenseRequest request) {
            return base.Channel.shoppingCartLicenseAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartLicenseResponse> shoppingCartLicenseAsync(string sessionId, int quoteId, string store) {
            shoppingCartLicenseRequest inValue = new shoppingCartLicenseRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartLicenseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartProductAddResponse> PortType.shoppingCartProductAddAsync(shoppingCartProductAddRequest request) {
            return base.Channel.shoppingCartProductAddAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartProductAddResponse> shoppingCartProductAddAsync(string sessionId, int quoteId, shoppingCartProductEntity[] productsData, string store) {
            shoppingCartProductAddRequest inValue = new shoppingCartProductAddRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.productsData = productsData;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartProductAddAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartProductUpdateResponse> PortType.shoppingCartProductUpdateAsync(shoppingCartProductUpdateRequest request) {
            return base.Channel.shoppingCartProductUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartProductUpdateResponse> shoppingCartProductUpdateAsync(string sessionId, int quoteId, shoppingCartProductEntity[] productsData, string store) {
            shoppingCartProductUpdateRequest inValue = new shoppingCartProductUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.productsData = productsData;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartProductUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartProductRemoveResponse> PortType.shoppingCartProductRemoveAsync(shoppingCartProductRemoveRequest request) {
            return base.Channel.shoppingCartProductRemoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartProductRemoveResponse> shoppingCartProductRemoveAsync(string sessionId, int quoteId, shoppingCartProductEntity[] productsData, string store) {
            shoppingCartProductRemoveRequest inValue = new shoppingCartProductRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.productsData = productsData;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartProductRemoveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartProductListResponse> PortType.shoppingCartProductListAsync(shoppingCartProductListRequest request) {
            return base.Channel.shoppingCartProductListAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartProductListResponse> shoppingCartProductListAsync(string sessionId, int quoteId, string store) {
            shoppingCartProductListRequest inValue = new shoppingCartProductListRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartProductListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartProductMoveToCustomerQuoteResponse> PortType.shoppingCartProductMoveToCustomerQuoteAsync(shoppingCartProductMoveToCustomerQuoteRequest request) {
            return base.Channel.shoppingCartProductMoveToCustomerQuoteAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartProductMoveToCustomerQuoteResponse> shoppingCartProductMoveToCustomerQuoteAsync(string sessionId, int quoteId, shoppingCartProductEntity[] productsData, string store) {
            shoppingCartProductMoveToCustomerQuoteRequest inValue = new shoppingCartProductMoveToCustomerQuoteRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.productsData = productsData;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartProductMoveToCustomerQuoteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartCustomerSetResponse> PortType.shoppingCartCustomerSetAsync(shoppingCartCustomerSetRequest request) {
            return base.Channel.shoppingCartCustomerSetAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartCustomerSetResponse> shoppingCartCustomerSetAsync(string sessionId, int quoteId, shoppingCartCustomerEntity customerData, string store) {
            shoppingCartCustomerSetRequest inValue = new shoppingCartCustomerSetRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.customerData = customerData;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartCustomerSetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartCustomerAddressesResponse> PortType.shoppingCartCustomerAddressesAsync(shoppingCartCustomerAddressesRequest request) {
            return base.Channel.shoppingCartCustomerAddressesAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartCustomerAddressesResponse> shoppingCartCustomerAddressesAsync(string sessionId, int quoteId, shoppingCartCustomerAddressEntity[] customerAddressData, string store) {
            shoppingCartCustomerAddressesRequest inValue = new shoppingCartCustomerAddressesRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.customerAddressData = customerAddressData;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartCustomerAddressesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartShippingMethodResponse> PortType.shoppingCartShippingMethodAsync(shoppingCartShippingMethodRequest request) {
            return base.Channel.shoppingCartShippingMethodAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartShippingMethodResponse> shoppingCartShippingMethodAsync(string sessionId, int quoteId, string shippingMethod, string store) {
            shoppingCartShippingMethodRequest inValue = new shoppingCartShippingMethodRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.shippingMethod = shippingMethod;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartShippingMethodAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartShippingListResponse> PortType.shoppingCartShippingListAsync(shoppingCartShippingListRequest request) {
            return base.Channel.shoppingCartShippingListAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartShippingListResponse> shoppingCartShippingListAsync(string sessionId, int quoteId, string store) {
            shoppingCartShippingListRequest inValue = new shoppingCartShippingListRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartShippingListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartPaymentMethodResponse> PortType.shoppingCartPaymentMethodAsync(shoppingCartPaymentMethodRequest request) {
            return base.Channel.shoppingCartPaymentMethodAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartPaymentMethodResponse> shoppingCartPaymentMethodAsync(string sessionId, int quoteId, shoppingCartPaymentMethodEntity paymentData, string store) {
            shoppingCartPaymentMethodRequest inValue = new shoppingCartPaymentMethodRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.paymentData = paymentData;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartPaymentMethodAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartPaymentListResponse> PortType.shoppingCartPaymentListAsync(shoppingCartPaymentListRequest request) {
            return base.Channel.shoppingCartPaymentListAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartPaymentListResponse> shoppingCartPaymentListAsync(string sessionId, int quoteId, string store) {
            shoppingCartPaymentListRequest inValue = new shoppingCartPaymentListRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartPaymentListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartCouponAddResponse> PortType.shoppingCartCouponAddAsync(shoppingCartCouponAddRequest request) {
            return base.Channel.shoppingCartCouponAddAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartCouponAddResponse> shoppingCartCouponAddAsync(string sessionId, int quoteId, string couponCode, string store) {
            shoppingCartCouponAddRequest inValue = new shoppingCartCouponAddRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.couponCode = couponCode;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartCouponAddAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shoppingCartCouponRemoveResponse> PortType.shoppingCartCouponRemoveAsync(shoppingCartCouponRemoveRequest request) {
            return base.Channel.shoppingCartCouponRemoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<shoppingCartCouponRemoveResponse> shoppingCartCouponRemoveAsync(string sessionId, int quoteId, string store) {
            shoppingCartCouponRemoveRequest inValue = new shoppingCartCouponRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            return ((PortType)(this)).shoppingCartCouponRemoveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductTagListResponse> PortType.catalogProductTagListAsync(catalogProductTagListRequest request) {
            return base.Channel.catalogProductTagListAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductTagListResponse> catalogProductTagListAsync(string sessionId, string productId, string store) {
            catalogProductTagListRequest inValue = new catalogProductTagListRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.store = store;
            return ((PortType)(this)).catalogProductTagListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductTagInfoResponse> PortType.catalogProductTagInfoAsync(catalogProductTagInfoRequest request) {
            return base.Channel.catalogProductTagInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductTagInfoResponse> catalogProductTagInfoAsync(string sessionId, string tagId, string store) {
            catalogProductTagInfoRequest inValue = new catalogProductTagInfoRequest();
            inValue.sessionId = sessionId;
            inValue.tagId = tagId;
            inValue.store = store;
            return ((PortType)(this)).catalogProductTagInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductTagAddResponse> PortType.catalogProductTagAddAsync(catalogProductTagAddRequest request) {
            return base.Channel.catalogProductTagAddAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductTagAddResponse> catalogProductTagAddAsync(string sessionId, catalogProductTagAddEntity data) {
            catalogProductTagAddRequest inValue = new catalogProductTagAddRequest();
            inValue.sessionId = sessionId;
            inValue.data = data;
            return ((PortType)(this)).catalogProductTagAddAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductTagUpdateResponse> PortType.catalogProductTagUpdateAsync(catalogProductTagUpdateRequest request) {
            return base.Channel.catalogProductTagUpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductTagUpdateResponse> catalogProductTagUpdateAsync(string sessionId, string tagId, catalogProductTagUpdateEntity data, string store) {
            catalogProductTagUpdateRequest inValue = new catalogProductTagUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.tagId = tagId;
            inValue.data = data;
            inValue.store = store;
            return ((PortType)(this)).catalogProductTagUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductTagRemoveResponse> PortType.catalogProductTagRemoveAsync(catalogProductTagRemoveRequest request) {
            return base.Channel.catalogProductTagRemoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductTagRemoveResponse> catalogProductTagRemoveAsync(string sessionId, string tagId) {
            catalogProductTagRemoveRequest inValue = new catalogProductTagRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.tagId = tagId;
            return ((PortType)(this)).catalogProductTagRemoveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<giftMessageSetForQuoteResponse> PortType.giftMessageSetForQuoteAsync(giftMessageSetForQuoteRequest request) {
            return base.Channel.giftMessageSetForQuoteAsync(request);
        }
        
        public System.Threading.Tasks.Task<giftMessageSetForQuoteResponse> giftMessageSetForQuoteAsync(string sessionId, string quoteId, giftMessageEntity giftMessage, string store) {
            giftMessageSetForQuoteRequest inValue = new giftMessageSetForQuoteRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.giftMessage = giftMessage;
            inValue.store = store;
            return ((PortType)(this)).giftMessageSetForQuoteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<giftMessageSetForQuoteItemResponse> PortType.giftMessageSetForQuoteItemAsync(giftMessageSetForQuoteItemRequest request) {
            return base.Channel.giftMessageSetForQuoteItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<giftMessageSetForQuoteItemResponse> giftMessageSetForQuoteItemAsync(string sessionId, string quoteItemId, giftMessageEntity giftMessage, string store) {
            giftMessageSetForQuoteItemRequest inValue = new giftMessageSetForQuoteItemRequest();
            inValue.sessionId = sessionId;
            inValue.quoteItemId = quoteItemId;
            inValue.giftMessage = giftMessage;
            inValue.store = store;
            return ((PortType)(this)).giftMessageSetForQuoteItemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<giftMessageSetForQuoteProductResponse> PortType.giftMessageSetForQuoteProductAsync(giftMessageSetForQuoteProductRequest request) {
            return base.Channel.giftMessageSetForQuoteProductAsync(request);
        }
        
        public System.Threading.Tasks.Task<giftMessageSetForQuoteProductResponse> giftMessageSetForQuoteProductAsync(string sessionId, string quoteId, giftMessageAssociativeProductsEntity[] productsAndMessages, string store) {
            giftMessageSetForQuoteProductRequest inValue = new giftMessageSetForQuoteProductRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.productsAndMessages = productsAndMessages;
            inValue.store = store;
            return ((PortType)(this)).giftMessageSetForQuoteProductAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductDownloadableLinkAddResponse> PortType.catalogProductDownloadableLinkAddAsync(catalogProductDownloadableLinkAddRequest request) {
            return base.Channel.catalogProductDownloadableLinkAddAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductDownloadableLinkAddResponse> catalogProductDownloadableLinkAddAsync(string sessionId, string productId, catalogProductDownloadableLinkAddEntity resource, string resourceType, string store, string identifierType) {
            catalogProductDownloadableLinkAddRequest inValue = new catalogProductDownloadableLinkAddRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.resource = resource;
            inValue.resourceType = resourceType;
            inValue.store = store;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductDownloadableLinkAddAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductDownloadableLinkListResponse> PortType.catalogProductDownloadableLinkListAsync(catalogProductDownloadableLinkListRequest request) {
            return base.Channel.catalogProductDownloadableLinkListAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductDownloadableLinkListResponse> catalogProductDownloadableLinkListAsync(string sessionId, string productId, string store, string identifierType) {
            catalogProductDownloadableLinkListRequest inValue = new catalogProductDownloadableLinkListRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.store = store;
            inValue.identifierType = identifierType;
            return ((PortType)(this)).catalogProductDownloadableLinkListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<catalogProductDownloadableLinkRemoveResponse> PortType.catalogProductDownloadableLinkRemoveAsync(catalogProductDownloadableLinkRemoveRequest request) {
            return base.Channel.catalogProductDownloadableLinkRemoveAsync(request);
        }
        
        public System.Threading.Tasks.Task<catalogProductDownloadableLinkRemoveResponse> catalogProductDownloadableLinkRemoveAsync(string sessionId, string linkId, string resourceType) {
            catalogProductDownloadableLinkRemoveRequest inValue = new catalogProductDownloadableLinkRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.linkId = linkId;
            inValue.resourceType = resourceType;
            return ((PortType)(this)).catalogProductDownloadableLinkRemoveAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.Port)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.PortHttps)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.Port)) {
                return new System.ServiceModel.EndpointAddress("http://192.168.1.221/api/v2_soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return PortTypeClient.GetBindingForEndpoint(EndpointConfiguration.Port);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return PortTypeClient.GetEndpointAddress(EndpointConfiguration.Port);
        }
        
        public enum EndpointConfiguration {
            
            Port,
            
            PortHttps,
        }
    }
}
