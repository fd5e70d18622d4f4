// Contracts of the shop's SOAP port used by PortTypeClient and the Magento 1 commands:
// only the operations and members the code calls.
namespace MagentoWSDL {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="call", IsWrapped=true)]
    public partial class callRequest {
        
        /// <summary>
        /// The session string that loginResponse.result returns. WCF takes the element name from
        /// the field name, so renaming this field changes the XML sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The API path naming what the generic call runs. It is written as the second element,
        /// after the session.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string apiPath;
        
        /// <summary>
        /// This member is typed as object, so DataContractSerializer writes the runtime type with
        /// xsi:type. Sending throws a SerializationException when that type is not registered as a
        /// known type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public object args;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="callResponse", IsWrapped=true)]
    public partial class callResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="multiCall", IsWrapped=true)]
    public partial class multiCallRequest {
        
        /// <summary>
        /// The multiCall wrapper opens with the session and then carries the batch of calls and the
        /// options.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The batch is an object as well, so whatever collection is assigned must be serializable
        /// as a known type. Otherwise sending fails before anything reaches the server.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public object calls;
        
        /// <summary>
        /// The options share the object typing and its known-type rule. They form the last element
        /// of the multiCall wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public object options;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="multiCallResponse", IsWrapped=true)]
    public partial class multiCallResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="endSession", IsWrapped=true)]
    public partial class endSessionRequest {
        
        /// <summary>
        /// The session given here is the one being ended. It is the string that login produced.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="endSessionResponse", IsWrapped=true)]
    public partial class endSessionResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="login", IsWrapped=true)]
    public partial class loginRequest {
        
        /// <summary>
        /// The username is the first element of the login wrapper, and the API key follows it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string username;
        
        /// <summary>
        /// The key is sent as element text in the SOAP body. Any logging that dumps outgoing
        /// messages will include it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string apiKey;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="loginResponse", IsWrapped=true)]
    public partial class loginResponse {
        
        /// <summary>
        /// The session string produced by login. Every other request here carries it in its
        /// sessionId field, so it has to be kept after login returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string result;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="startSession", IsWrapped=true)]
    public partial class startSessionRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="startSessionResponse", IsWrapped=true)]
    public partial class startSessionResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="resources", IsWrapped=true)]
    public partial class resourcesRequest {
        
        /// <summary>
        /// The resources request carries only the session, so there is nothing else to fill in.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="resourcesResponse", IsWrapped=true)]
    public partial class resourcesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="globalFaults", IsWrapped=true)]
    public partial class globalFaultsRequest {
        
        /// <summary>
        /// The global faults request needs only the session, in the same way as the resources
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="globalFaultsResponse", IsWrapped=true)]
    public partial class globalFaultsResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="resourceFaults", IsWrapped=true)]
    public partial class resourceFaultsRequest {
        
        /// <summary>
        /// The session comes first and is followed by the resource being asked about.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The resource name is text in second position. An unset field is sent as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string resourceName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="resourceFaultsResponse", IsWrapped=true)]
    public partial class resourceFaultsResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="storeList", IsWrapped=true)]
    public partial class storeListRequest {
        
        /// <summary>
        /// The store list request takes only the session.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="storeListResponse", IsWrapped=true)]
    public partial class storeListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="storeInfo", IsWrapped=true)]
    public partial class storeInfoRequest {
        
        /// <summary>
        /// The session is sent ahead of the store being described.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The store id is text even though store ids look numeric, so the caller formats it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string storeId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="storeInfoResponse", IsWrapped=true)]
    public partial class storeInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="magentoInfo", IsWrapped=true)]
    public partial class magentoInfoRequest {
        
        /// <summary>
        /// The system information request is made of the session alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="magentoInfoResponse", IsWrapped=true)]
    public partial class magentoInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="directoryCountryList", IsWrapped=true)]
    public partial class directoryCountryListRequest {
        
        /// <summary>
        /// The country list request takes only the session.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="directoryCountryListResponse", IsWrapped=true)]
    public partial class directoryCountryListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="directoryRegionList", IsWrapped=true)]
    public partial class directoryRegionListRequest {
        
        /// <summary>
        /// The session is followed by the country whose regions are wanted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The country is text. It can come from salesOrderAddressEntity.country_id without
        /// conversion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string country;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="directoryRegionListResponse", IsWrapped=true)]
    public partial class directoryRegionListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerCustomerList", IsWrapped=true)]
    public partial class customerCustomerListRequest {
        
        /// <summary>
        /// The session of the customer list query, sent before its filters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// Filters in the same shape as those for orders and products. The whole array goes to the
        /// server in this single request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public filters filters;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerCustomerListResponse", IsWrapped=true)]
    public partial class customerCustomerListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerCustomerCreate", IsWrapped=true)]
    public partial class customerCustomerCreateRequest {
        
        /// <summary>
        /// The session for creating a customer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The customer data uses the same type that customerCustomerUpdateRequest sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public customerCustomerEntityToCreate customerData;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerCustomerCreateResponse", IsWrapped=true)]
    public partial class customerCustomerCreateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerCustomerInfo", IsWrapped=true)]
    public partial class customerCustomerInfoRequest {
        
        /// <summary>
        /// The session for reading one customer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The customer id is an int, so an unassigned field sends 0.
        /// salesOrderListEntity.customer_id must be parsed from text to fill it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int customerId;
        
        /// <summary>
        /// An optional list of attribute names, sent as an array of string items. Only taxvat is
        /// mapped in the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string[] attributes;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerCustomerInfoResponse", IsWrapped=true)]
    public partial class customerCustomerInfoResponse {
        
        /// <summary>
        /// The reply carries a customerCustomerEntity, and taxvat is its only mapped member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public customerCustomerEntity result;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerCustomerUpdate", IsWrapped=true)]
    public partial class customerCustomerUpdateRequest {
        
        /// <summary>
        /// The session for updating a customer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The target customer as an int. A default of 0 is sent unchanged if the caller forgets to
        /// set it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int customerId;
        
        /// <summary>
        /// The new customer data, in the same type the create request uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public customerCustomerEntityToCreate customerData;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerCustomerUpdateResponse", IsWrapped=true)]
    public partial class customerCustomerUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerCustomerDelete", IsWrapped=true)]
    public partial class customerCustomerDeleteRequest {
        
        /// <summary>
        /// The session for deleting a customer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The customer to delete, as an int. An unassigned field sends 0 rather than leaving the
        /// element out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int customerId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerCustomerDeleteResponse", IsWrapped=true)]
    public partial class customerCustomerDeleteResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerGroupList", IsWrapped=true)]
    public partial class customerGroupListRequest {
        
        /// <summary>
        /// The customer group list needs only the session.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerGroupListResponse", IsWrapped=true)]
    public partial class customerGroupListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerAddressList", IsWrapped=true)]
    public partial class customerAddressListRequest {
        
        /// <summary>
        /// The session for listing one customer's addresses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// An int customer id, filled in the same way as in customerCustomerInfoRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int customerId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerAddressListResponse", IsWrapped=true)]
    public partial class customerAddressListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerAddressCreate", IsWrapped=true)]
    public partial class customerAddressCreateRequest {
        
        /// <summary>
        /// The session for adding an address to a customer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The owner of the new address, as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int customerId;
        
        /// <summary>
        /// The address data, in the same type that customerAddressUpdateRequest sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public customerAddressEntityCreate addressData;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerAddressCreateResponse", IsWrapped=true)]
    public partial class customerAddressCreateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerAddressInfo", IsWrapped=true)]
    public partial class customerAddressInfoRequest {
        
        /// <summary>
        /// The session for reading one address.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The address id is an int here, while salesOrderAddressEntity.address_id is text that
        /// needs parsing first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int addressId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerAddressInfoResponse", IsWrapped=true)]
    public partial class customerAddressInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerAddressUpdate", IsWrapped=true)]
    public partial class customerAddressUpdateRequest {
        
        /// <summary>
        /// The session for changing an address.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The address to change, as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int addressId;
        
        /// <summary>
        /// The replacement data, in the type the create request uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public customerAddressEntityCreate addressData;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerAddressUpdateResponse", IsWrapped=true)]
    public partial class customerAddressUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerAddressDelete", IsWrapped=true)]
    public partial class customerAddressDeleteRequest {
        
        /// <summary>
        /// The session for removing an address.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The address to remove, as an int. An unassigned field sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int addressId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="customerAddressDeleteResponse", IsWrapped=true)]
    public partial class customerAddressDeleteResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryCurrentStore", IsWrapped=true)]
    public partial class catalogCategoryCurrentStoreRequest {
        
        /// <summary>
        /// The session ahead of the store to switch to for category calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The store is text, so the caller formats it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryCurrentStoreResponse", IsWrapped=true)]
    public partial class catalogCategoryCurrentStoreResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryTree", IsWrapped=true)]
    public partial class catalogCategoryTreeRequest {
        
        /// <summary>
        /// The session for reading the category tree.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// parentId is text in the tree request, while the create and move requests take it as an
        /// int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string parentId;
        
        /// <summary>
        /// The store for the tree, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryTreeResponse", IsWrapped=true)]
    public partial class catalogCategoryTreeResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryLevel", IsWrapped=true)]
    public partial class catalogCategoryLevelRequest {
        
        /// <summary>
        /// The session for one category level.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The website is text and comes second in this wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string website;
        
        /// <summary>
        /// The store is text and is written third.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
        
        /// <summary>
        /// categoryId is text here, unlike the int categoryId that the info, update and delete
        /// requests take.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string categoryId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryLevelResponse", IsWrapped=true)]
    public partial class catalogCategoryLevelResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryInfo", IsWrapped=true)]
    public partial class catalogCategoryInfoRequest {
        
        /// <summary>
        /// The session for reading one category.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The category id as an int. An unassigned field sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int categoryId;
        
        /// <summary>
        /// The store scope of the reply, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
        
        /// <summary>
        /// Attribute names to return, written as an array of string items. Null and empty are two
        /// distinct values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string[] attributes;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryInfoResponse", IsWrapped=true)]
    public partial class catalogCategoryInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryCreate", IsWrapped=true)]
    public partial class catalogCategoryCreateRequest {
        
        /// <summary>
        /// The session for creating a category.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The parent category as an int, written before the category data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int parentId;
        
        /// <summary>
        /// The new category's data, which catalogCategoryUpdateRequest also uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogCategoryEntityCreate categoryData;
        
        /// <summary>
        /// The store is the last element of the create wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryCreateResponse", IsWrapped=true)]
    public partial class catalogCategoryCreateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryUpdate", IsWrapped=true)]
    public partial class catalogCategoryUpdateRequest {
        
        /// <summary>
        /// The session for updating a category.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The category to update, as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int categoryId;
        
        /// <summary>
        /// The changed data, in the same type the create request sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogCategoryEntityCreate categoryData;
        
        /// <summary>
        /// The store is written after the data, in fourth place.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryUpdateResponse", IsWrapped=true)]
    public partial class catalogCategoryUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryMove", IsWrapped=true)]
    public partial class catalogCategoryMoveRequest {
        
        /// <summary>
        /// The session for moving a category.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The category being moved, as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int categoryId;
        
        /// <summary>
        /// The new parent, also an int, written before afterId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public int parentId;
        
        /// <summary>
        /// afterId is text while both other ids are ints, so the caller formats it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string afterId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryMoveResponse", IsWrapped=true)]
    public partial class catalogCategoryMoveResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryDelete", IsWrapped=true)]
    public partial class catalogCategoryDeleteRequest {
        
        /// <summary>
        /// The session for deleting a category.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The category to delete, as an int. An unassigned field sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int categoryId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryDeleteResponse", IsWrapped=true)]
    public partial class catalogCategoryDeleteResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryAssignedProducts", IsWrapped=true)]
    public partial class catalogCategoryAssignedProductsRequest {
        
        /// <summary>
        /// The session for listing the products in a category.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The category whose products are listed, as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int categoryId;
        
        /// <summary>
        /// The store for the listing, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryAssignedProductsResponse", IsWrapped=true)]
    public partial class catalogCategoryAssignedProductsResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryAssignProduct", IsWrapped=true)]
    public partial class catalogCategoryAssignProductRequest {
        
        /// <summary>
        /// The session for assigning a product to a category.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The category is an int, while the product that follows is text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int categoryId;
        
        /// <summary>
        /// The product as text. identifierType tells the service how to read it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string productId;
        
        /// <summary>
        /// The position is text, so the caller formats any number it holds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string position;
        
        /// <summary>
        /// identifierType is the last element of the assign wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryAssignProductResponse", IsWrapped=true)]
    public partial class catalogCategoryAssignProductResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryUpdateProduct", IsWrapped=true)]
    public partial class catalogCategoryUpdateProductRequest {
        
        /// <summary>
        /// The session for changing a product's position in a category.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The category is an int and is written second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int categoryId;
        
        /// <summary>
        /// The product as text, read according to identifierType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string productId;
        
        /// <summary>
        /// The new position as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string position;
        
        /// <summary>
        /// identifierType closes the wrapper, as it does in the assign request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryUpdateProductResponse", IsWrapped=true)]
    public partial class catalogCategoryUpdateProductResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryRemoveProduct", IsWrapped=true)]
    public partial class catalogCategoryRemoveProductRequest {
        
        /// <summary>
        /// The session for removing a product from a category.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The category is an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int categoryId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string productId;
        
        /// <summary>
        /// identifierType comes last, with no position in this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryRemoveProductResponse", IsWrapped=true)]
    public partial class catalogCategoryRemoveProductResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryAttributeCurrentStore", IsWrapped=true)]
    public partial class catalogCategoryAttributeCurrentStoreRequest {
        
        /// <summary>
        /// The session ahead of the store used for category attribute calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryAttributeCurrentStoreResponse", IsWrapped=true)]
    public partial class catalogCategoryAttributeCurrentStoreResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryAttributeList", IsWrapped=true)]
    public partial class catalogCategoryAttributeListRequest {
        
        /// <summary>
        /// The category attribute list needs only the session.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryAttributeListResponse", IsWrapped=true)]
    public partial class catalogCategoryAttributeListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryAttributeOptions", IsWrapped=true)]
    public partial class catalogCategoryAttributeOptionsRequest {
        
        /// <summary>
        /// The session for reading a category attribute's options.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The attribute id is text here, while the product attribute options request takes an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string attributeId;
        
        /// <summary>
        /// The store for the option labels, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogCategoryAttributeOptionsResponse", IsWrapped=true)]
    public partial class catalogCategoryAttributeOptionsResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCurrentStore", IsWrapped=true)]
    public partial class catalogProductCurrentStoreRequest {
        
        /// <summary>
        /// The session ahead of the store used for product calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCurrentStoreResponse", IsWrapped=true)]
    public partial class catalogProductCurrentStoreResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductList", IsWrapped=true)]
    public partial class catalogProductListRequest {
        
        /// <summary>
        /// The session for the product list query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The filters are written second, before the store. A null filters member and an empty
        /// array are two distinct values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public filters filters;
        
        /// <summary>
        /// The store is the last element of the list wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductListResponse", IsWrapped=true)]
    public partial class catalogProductListResponse {
        
        /// <summary>
        /// Each entry maps sku only, so any other data in the reply is dropped on reading.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public catalogProductEntity[] result;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductInfo", IsWrapped=true)]
    public partial class catalogProductInfoRequest {
        
        /// <summary>
        /// The session for reading one product.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text, which lets a sku or a numeric id travel in the same field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The store for the reply, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
        
        /// <summary>
        /// The attribute names wrapped in catalogProductRequestAttributes. Their values come back
        /// as key/value pairs in catalogProductReturnEntity.additional_attributes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public catalogProductRequestAttributes attributes;
        
        /// <summary>
        /// identifierType is the fifth element and sets how productId is read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductInfoResponse", IsWrapped=true)]
    public partial class catalogProductInfoResponse {
        
        /// <summary>
        /// The reply is one catalogProductReturnEntity. If the element is missing the field is
        /// null, so check it before reading any members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public catalogProductReturnEntity result;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCreate", IsWrapped=true)]
    public partial class catalogProductCreateRequest {
        
        /// <summary>
        /// The session for creating a product.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product type is text and is written before set and sku.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string type;
        
        /// <summary>
        /// The attribute set is text in third place.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string set;
        
        /// <summary>
        /// The sku of the new product is text, written fourth.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string sku;
        
        /// <summary>
        /// The product data, in the same type that the update and multi-update requests send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public catalogProductCreateEntity productData;
        
        /// <summary>
        /// The store is the last element of the create wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCreateResponse", IsWrapped=true)]
    public partial class catalogProductCreateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductUpdate", IsWrapped=true)]
    public partial class catalogProductUpdateRequest {
        
        /// <summary>
        /// The session for updating one product.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text, read according to identifierType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The changed data, in catalogProductCreateEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogProductCreateEntity productData;
        
        /// <summary>
        /// The store is written before identifierType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
        
        /// <summary>
        /// identifierType is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductUpdateResponse", IsWrapped=true)]
    public partial class catalogProductUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductMultiUpdate", IsWrapped=true)]
    public partial class catalogProductMultiUpdateRequest {
        
        /// <summary>
        /// The session for updating several products at once.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The ids and the data travel as two separate arrays, so they are matched by position
        /// alone: entry i of productData goes with productIds[i].
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string[] productIds;
        
        /// <summary>
        /// This array must line up with productIds by index. A shorter array leaves the later ids
        /// with no data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogProductCreateEntity[] productData;
        
        /// <summary>
        /// One store applies to every product in the batch.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
        
        /// <summary>
        /// One identifierType applies to every id in productIds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductMultiUpdateResponse", IsWrapped=true)]
    public partial class catalogProductMultiUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductSetSpecialPrice", IsWrapped=true)]
    public partial class catalogProductSetSpecialPriceRequest {
        
        /// <summary>
        /// The session for setting a special price.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The price is text, so format it with the invariant culture to keep a dot as the decimal
        /// separator.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string specialPrice;
        
        /// <summary>
        /// The start date is text, and the caller alone decides its format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string fromDate;
        
        /// <summary>
        /// The end date is text, formatted the same way as fromDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string toDate;
        
        /// <summary>
        /// The store is the sixth element of the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductSetSpecialPriceResponse", IsWrapped=true)]
    public partial class catalogProductSetSpecialPriceResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductGetSpecialPrice", IsWrapped=true)]
    public partial class catalogProductGetSpecialPriceRequest {
        
        /// <summary>
        /// The session for reading a special price.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductGetSpecialPriceResponse", IsWrapped=true)]
    public partial class catalogProductGetSpecialPriceResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductDelete", IsWrapped=true)]
    public partial class catalogProductDeleteRequest {
        
        /// <summary>
        /// The session for deleting a product.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text, read according to identifierType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// identifierType comes last. This request has no store element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductDeleteResponse", IsWrapped=true)]
    public partial class catalogProductDeleteResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeCurrentStore", IsWrapped=true)]
    public partial class catalogProductAttributeCurrentStoreRequest {
        
        /// <summary>
        /// The session ahead of the store used for product attribute calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeCurrentStoreResponse", IsWrapped=true)]
    public partial class catalogProductAttributeCurrentStoreResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeList", IsWrapped=true)]
    public partial class catalogProductAttributeListRequest {
        
        /// <summary>
        /// The session for listing the attributes of a set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The set id is an int here, while the media types request takes setId as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int setId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeListResponse", IsWrapped=true)]
    public partial class catalogProductAttributeListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeOptions", IsWrapped=true)]
    public partial class catalogProductAttributeOptionsRequest {
        
        /// <summary>
        /// The session for reading a product attribute's options.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The attribute id is an int, unlike the text attributeId of the category and set
        /// requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int attributeId;
        
        /// <summary>
        /// The store for the option labels.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeOptionsResponse", IsWrapped=true)]
    public partial class catalogProductAttributeOptionsResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionAdd", IsWrapped=true)]
    public partial class catalogProductCustomOptionAddRequest {
        
        /// <summary>
        /// The session for adding a custom option.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The option definition, which is sent third.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogProductCustomOptionToAdd data;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionAddResponse", IsWrapped=true)]
    public partial class catalogProductCustomOptionAddResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionUpdate", IsWrapped=true)]
    public partial class catalogProductCustomOptionUpdateRequest {
        
        /// <summary>
        /// The session for changing a custom option.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The option id is text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string optionId;
        
        /// <summary>
        /// The changed option data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogProductCustomOptionToUpdate data;
        
        /// <summary>
        /// The store is written after the data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionUpdateResponse", IsWrapped=true)]
    public partial class catalogProductCustomOptionUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionTypes", IsWrapped=true)]
    public partial class catalogProductCustomOptionTypesRequest {
        
        /// <summary>
        /// The custom option types list needs only the session.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionTypesResponse", IsWrapped=true)]
    public partial class catalogProductCustomOptionTypesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionList", IsWrapped=true)]
    public partial class catalogProductCustomOptionListRequest {
        
        /// <summary>
        /// The session for listing a product's custom options.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The store for the listing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionListResponse", IsWrapped=true)]
    public partial class catalogProductCustomOptionListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionInfo", IsWrapped=true)]
    public partial class catalogProductCustomOptionInfoRequest {
        
        /// <summary>
        /// The session for reading one custom option.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The option id as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string optionId;
        
        /// <summary>
        /// The store for the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionInfoResponse", IsWrapped=true)]
    public partial class catalogProductCustomOptionInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionRemove", IsWrapped=true)]
    public partial class catalogProductCustomOptionRemoveRequest {
        
        /// <summary>
        /// The session for removing a custom option.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The option to remove, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string optionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionRemoveResponse", IsWrapped=true)]
    public partial class catalogProductCustomOptionRemoveResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionValueList", IsWrapped=true)]
    public partial class catalogProductCustomOptionValueListRequest {
        
        /// <summary>
        /// The session for listing an option's values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The option id as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string optionId;
        
        /// <summary>
        /// The store for the value labels.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionValueListResponse", IsWrapped=true)]
    public partial class catalogProductCustomOptionValueListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionValueAdd", IsWrapped=true)]
    public partial class catalogProductCustomOptionValueAddRequest {
        
        /// <summary>
        /// The session for adding option values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The option that receives the values, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string optionId;
        
        /// <summary>
        /// The values travel as an array, so several can be added in one request. An empty array
        /// sends no values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogProductCustomOptionValueAddEntity[] data;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionValueAddResponse", IsWrapped=true)]
    public partial class catalogProductCustomOptionValueAddResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionValueInfo", IsWrapped=true)]
    public partial class catalogProductCustomOptionValueInfoRequest {
        
        /// <summary>
        /// The session for reading one option value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The value id as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string valueId;
        
        /// <summary>
        /// The store for the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionValueInfoResponse", IsWrapped=true)]
    public partial class catalogProductCustomOptionValueInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionValueUpdate", IsWrapped=true)]
    public partial class catalogProductCustomOptionValueUpdateRequest {
        
        /// <summary>
        /// The session for changing an option value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The value id as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string valueId;
        
        /// <summary>
        /// A single value entity, not an array as in the add request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogProductCustomOptionValueUpdateEntity data;
        
        /// <summary>
        /// The store is written fourth.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionValueUpdateResponse", IsWrapped=true)]
    public partial class catalogProductCustomOptionValueUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionValueRemove", IsWrapped=true)]
    public partial class catalogProductCustomOptionValueRemoveRequest {
        
        /// <summary>
        /// The session for removing an option value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The value to remove, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string valueId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductCustomOptionValueRemoveResponse", IsWrapped=true)]
    public partial class catalogProductCustomOptionValueRemoveResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetCreate", IsWrapped=true)]
    public partial class catalogProductAttributeSetCreateRequest {
        
        /// <summary>
        /// The session for creating an attribute set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The new set's name, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string attributeSetName;
        
        /// <summary>
        /// The id of the set to copy the layout from, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string skeletonSetId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetCreateResponse", IsWrapped=true)]
    public partial class catalogProductAttributeSetCreateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetRemove", IsWrapped=true)]
    public partial class catalogProductAttributeSetRemoveRequest {
        
        /// <summary>
        /// The session for removing an attribute set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The set id as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string attributeSetId;
        
        /// <summary>
        /// The force flag is text rather than a bool or an int, so the caller chooses its exact
        /// string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string forceProductsRemove;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetRemoveResponse", IsWrapped=true)]
    public partial class catalogProductAttributeSetRemoveResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetList", IsWrapped=true)]
    public partial class catalogProductAttributeSetListRequest {
        
        /// <summary>
        /// The attribute set list needs only the session.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetListResponse", IsWrapped=true)]
    public partial class catalogProductAttributeSetListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetAttributeAdd", IsWrapped=true)]
    public partial class catalogProductAttributeSetAttributeAddRequest {
        
        /// <summary>
        /// The session for adding an attribute to a set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The attribute id is text, written before the set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string attributeId;
        
        /// <summary>
        /// The target set as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string attributeSetId;
        
        /// <summary>
        /// The group inside the set, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string attributeGroupId;
        
        /// <summary>
        /// The sort order is text, so the caller formats any number it holds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string sortOrder;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetAttributeAddResponse", IsWrapped=true)]
    public partial class catalogProductAttributeSetAttributeAddResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeAddOption", IsWrapped=true)]
    public partial class catalogProductAttributeAddOptionRequest {
        
        /// <summary>
        /// The session for adding an option to an attribute.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The attribute is named as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string attribute;
        
        /// <summary>
        /// The option data is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogProductAttributeOptionEntityToAdd data;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeAddOptionResponse", IsWrapped=true)]
    public partial class catalogProductAttributeAddOptionResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetAttributeRemove", IsWrapped=true)]
    public partial class catalogProductAttributeSetAttributeRemoveRequest {
        
        /// <summary>
        /// The session for removing an attribute from a set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The attribute id as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string attributeId;
        
        /// <summary>
        /// The set id as text, written after the attribute.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string attributeSetId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetAttributeRemoveResponse", IsWrapped=true)]
    public partial class catalogProductAttributeSetAttributeRemoveResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetGroupAdd", IsWrapped=true)]
    public partial class catalogProductAttributeSetGroupAddRequest {
        
        /// <summary>
        /// The session for adding a group to a set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The set that receives the group.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string attributeSetId;
        
        /// <summary>
        /// The new group's name, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string groupName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetGroupAddResponse", IsWrapped=true)]
    public partial class catalogProductAttributeSetGroupAddResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetGroupRename", IsWrapped=true)]
    public partial class catalogProductAttributeSetGroupRenameRequest {
        
        /// <summary>
        /// The session for renaming a group.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The group id as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string groupId;
        
        /// <summary>
        /// The new name of the group.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string groupName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetGroupRenameResponse", IsWrapped=true)]
    public partial class catalogProductAttributeSetGroupRenameResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetGroupRemove", IsWrapped=true)]
    public partial class catalogProductAttributeSetGroupRemoveRequest {
        
        /// <summary>
        /// The session for removing a group.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The group to remove, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string attributeGroupId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeSetGroupRemoveResponse", IsWrapped=true)]
    public partial class catalogProductAttributeSetGroupRemoveResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductTypeList", IsWrapped=true)]
    public partial class catalogProductTypeListRequest {
        
        /// <summary>
        /// The product type list needs only the session.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductTypeListResponse", IsWrapped=true)]
    public partial class catalogProductTypeListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeTierPriceInfo", IsWrapped=true)]
    public partial class catalogProductAttributeTierPriceInfoRequest {
        
        /// <summary>
        /// The session for reading tier prices.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// identifierType sets how productId is read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeTierPriceInfoResponse", IsWrapped=true)]
    public partial class catalogProductAttributeTierPriceInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeTierPriceUpdate", IsWrapped=true)]
    public partial class catalogProductAttributeTierPriceUpdateRequest {
        
        /// <summary>
        /// The session for replacing tier prices.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The tier prices travel as an array, so all tiers for the product go in one request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogProductTierPriceEntity[] tierPrices;
        
        /// <summary>
        /// identifierType comes after the prices.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeTierPriceUpdateResponse", IsWrapped=true)]
    public partial class catalogProductAttributeTierPriceUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaCurrentStore", IsWrapped=true)]
    public partial class catalogProductAttributeMediaCurrentStoreRequest {
        
        /// <summary>
        /// The session ahead of the store used for media calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaCurrentStoreResponse", IsWrapped=true)]
    public partial class catalogProductAttributeMediaCurrentStoreResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaList", IsWrapped=true)]
    public partial class catalogProductAttributeMediaListRequest {
        
        /// <summary>
        /// The session for listing a product's images.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The store for the listing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
        
        /// <summary>
        /// identifierType is the fourth element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaListResponse", IsWrapped=true)]
    public partial class catalogProductAttributeMediaListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaInfo", IsWrapped=true)]
    public partial class catalogProductAttributeMediaInfoRequest {
        
        /// <summary>
        /// The session for reading one image.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product that owns the image.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The image is named by its file string, not by a numeric id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string file;
        
        /// <summary>
        /// The store for the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
        
        /// <summary>
        /// identifierType is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaInfoResponse", IsWrapped=true)]
    public partial class catalogProductAttributeMediaInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaTypes", IsWrapped=true)]
    public partial class catalogProductAttributeMediaTypesRequest {
        
        /// <summary>
        /// The session for listing media types.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// setId is text here, while the attribute list request takes it as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string setId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaTypesResponse", IsWrapped=true)]
    public partial class catalogProductAttributeMediaTypesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaCreate", IsWrapped=true)]
    public partial class catalogProductAttributeMediaCreateRequest {
        
        /// <summary>
        /// The session for adding an image.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The image data entity, which is sent third.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogProductAttributeMediaCreateEntity data;
        
        /// <summary>
        /// The store is written after the data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
        
        /// <summary>
        /// identifierType closes the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaCreateResponse", IsWrapped=true)]
    public partial class catalogProductAttributeMediaCreateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaUpdate", IsWrapped=true)]
    public partial class catalogProductAttributeMediaUpdateRequest {
        
        /// <summary>
        /// The session for changing an image.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The file string of the image being changed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string file;
        
        /// <summary>
        /// The new image data, in the type the create request uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public catalogProductAttributeMediaCreateEntity data;
        
        /// <summary>
        /// The store is the fifth element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string store;
        
        /// <summary>
        /// identifierType is the sixth element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaUpdateResponse", IsWrapped=true)]
    public partial class catalogProductAttributeMediaUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaRemove", IsWrapped=true)]
    public partial class catalogProductAttributeMediaRemoveRequest {
        
        /// <summary>
        /// The session for removing an image.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The file string of the image to remove.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string file;
        
        /// <summary>
        /// identifierType comes last. This request has no store element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeMediaRemoveResponse", IsWrapped=true)]
    public partial class catalogProductAttributeMediaRemoveResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductLinkList", IsWrapped=true)]
    public partial class catalogProductLinkListRequest {
        
        /// <summary>
        /// The session for listing product links.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The link type is text and is written before the product.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string type;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string productId;
        
        /// <summary>
        /// identifierType sets how productId is read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductLinkListResponse", IsWrapped=true)]
    public partial class catalogProductLinkListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductLinkAssign", IsWrapped=true)]
    public partial class catalogProductLinkAssignRequest {
        
        /// <summary>
        /// The session for linking two products.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The link type as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string type;
        
        /// <summary>
        /// The source product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string productId;
        
        /// <summary>
        /// The linked product as text. identifierType applies to it as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string linkedProductId;
        
        /// <summary>
        /// The optional link data is the fifth element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public catalogProductLinkEntity data;
        
        /// <summary>
        /// identifierType is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductLinkAssignResponse", IsWrapped=true)]
    public partial class catalogProductLinkAssignResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductLinkUpdate", IsWrapped=true)]
    public partial class catalogProductLinkUpdateRequest {
        
        /// <summary>
        /// The session for changing a product link.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The link type as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string type;
        
        /// <summary>
        /// The source product.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string productId;
        
        /// <summary>
        /// The linked product.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string linkedProductId;
        
        /// <summary>
        /// The changed link data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public catalogProductLinkEntity data;
        
        /// <summary>
        /// identifierType closes the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductLinkUpdateResponse", IsWrapped=true)]
    public partial class catalogProductLinkUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductLinkRemove", IsWrapped=true)]
    public partial class catalogProductLinkRemoveRequest {
        
        /// <summary>
        /// The session for removing a product link.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The link type as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string type;
        
        /// <summary>
        /// The source product.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string productId;
        
        /// <summary>
        /// The linked product to detach.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string linkedProductId;
        
        /// <summary>
        /// identifierType comes last, with no data element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductLinkRemoveResponse", IsWrapped=true)]
    public partial class catalogProductLinkRemoveResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductLinkTypes", IsWrapped=true)]
    public partial class catalogProductLinkTypesRequest {
        
        /// <summary>
        /// The link types list needs only the session.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductLinkTypesResponse", IsWrapped=true)]
    public partial class catalogProductLinkTypesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductLinkAttributes", IsWrapped=true)]
    public partial class catalogProductLinkAttributesRequest {
        
        /// <summary>
        /// The session for listing a link type's attributes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The link type as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string type;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductLinkAttributesResponse", IsWrapped=true)]
    public partial class catalogProductLinkAttributesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeCreate", IsWrapped=true)]
    public partial class catalogProductAttributeCreateRequest {
        
        /// <summary>
        /// The session for creating a product attribute.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The attribute definition is the only other element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public catalogProductAttributeEntityToCreate data;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeCreateResponse", IsWrapped=true)]
    public partial class catalogProductAttributeCreateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeUpdate", IsWrapped=true)]
    public partial class catalogProductAttributeUpdateRequest {
        
        /// <summary>
        /// The session for changing an attribute.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The attribute is named as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string attribute;
        
        /// <summary>
        /// The changed definition, in the type meant for updates.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogProductAttributeEntityToUpdate data;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeUpdateResponse", IsWrapped=true)]
    public partial class catalogProductAttributeUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeRemove", IsWrapped=true)]
    public partial class catalogProductAttributeRemoveRequest {
        
        /// <summary>
        /// The session for removing an attribute.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The attribute to remove, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string attribute;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeRemoveResponse", IsWrapped=true)]
    public partial class catalogProductAttributeRemoveResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeInfo", IsWrapped=true)]
    public partial class catalogProductAttributeInfoRequest {
        
        /// <summary>
        /// The session for reading one attribute.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The attribute as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string attribute;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeInfoResponse", IsWrapped=true)]
    public partial class catalogProductAttributeInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderList", IsWrapped=true)]
    public partial class salesOrderListRequest {
        
        /// <summary>
        /// The session for the order list query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The filters are in the same shape as those for the customer and product lists. The whole
        /// array is sent in a single request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public filters filters;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderListResponse", IsWrapped=true)]
    public partial class salesOrderListResponse {
        
        /// <summary>
        /// Each entry is a salesOrderListEntity. Its increment_id feeds the orderIncrementId of
        /// later order requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public salesOrderListEntity[] result;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInfo", IsWrapped=true)]
    public partial class salesOrderInfoRequest {
        
        /// <summary>
        /// The session for reading one order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The order number, as text, taken from salesOrderListEntity.increment_id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string orderIncrementId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInfoResponse", IsWrapped=true)]
    public partial class salesOrderInfoResponse {
        
        /// <summary>
        /// The reply is one salesOrderEntity. Its nested addresses and items can each be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public salesOrderEntity result;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderAddComment", IsWrapped=true)]
    public partial class salesOrderAddCommentRequest {
        
        /// <summary>
        /// The session for adding an order comment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The order number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string orderIncrementId;
        
        /// <summary>
        /// The status written with the comment, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string status;
        
        /// <summary>
        /// The comment text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string comment;
        
        /// <summary>
        /// notify is an int, so an unassigned field sends 0 and the element is always present.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public int notify;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderAddCommentResponse", IsWrapped=true)]
    public partial class salesOrderAddCommentResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderHold", IsWrapped=true)]
    public partial class salesOrderHoldRequest {
        
        /// <summary>
        /// The session for holding an order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The order number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string orderIncrementId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderHoldResponse", IsWrapped=true)]
    public partial class salesOrderHoldResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderUnhold", IsWrapped=true)]
    public partial class salesOrderUnholdRequest {
        
        /// <summary>
        /// The session for releasing a held order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The order number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string orderIncrementId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderUnholdResponse", IsWrapped=true)]
    public partial class salesOrderUnholdResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderCancel", IsWrapped=true)]
    public partial class salesOrderCancelRequest {
        
        /// <summary>
        /// The session for cancelling an order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The order number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string orderIncrementId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderCancelResponse", IsWrapped=true)]
    public partial class salesOrderCancelResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentList", IsWrapped=true)]
    public partial class salesOrderShipmentListRequest {
        
        /// <summary>
        /// The session for the shipment list query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The filters are in the shared complex filter shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public filters filters;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentListResponse", IsWrapped=true)]
    public partial class salesOrderShipmentListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentInfo", IsWrapped=true)]
    public partial class salesOrderShipmentInfoRequest {
        
        /// <summary>
        /// The session for reading one shipment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The shipment number is text and is kept apart from the order number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string shipmentIncrementId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentInfoResponse", IsWrapped=true)]
    public partial class salesOrderShipmentInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentCreate", IsWrapped=true)]
    public partial class salesOrderShipmentCreateRequest {
        
        /// <summary>
        /// The session for creating a shipment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The order being shipped, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string orderIncrementId;
        
        /// <summary>
        /// The item quantities travel as an array. A null array and an empty one are two distinct
        /// values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public orderItemIdQty[] itemsQty;
        
        /// <summary>
        /// The shipment comment, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string comment;
        
        /// <summary>
        /// email is an int here but a string in the shipment comment request. As an int it always
        /// sends 0 when left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public int email;
        
        /// <summary>
        /// includeComment is an int and sends 0 when left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public int includeComment;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentCreateResponse", IsWrapped=true)]
    public partial class salesOrderShipmentCreateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentAddComment", IsWrapped=true)]
    public partial class salesOrderShipmentAddCommentRequest {
        
        /// <summary>
        /// The session for commenting on a shipment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The shipment number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string shipmentIncrementId;
        
        /// <summary>
        /// The comment text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string comment;
        
        /// <summary>
        /// email is a string here, unlike the int in the shipment create request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string email;
        
        /// <summary>
        /// includeInEmail is also a string, so the caller picks its exact value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string includeInEmail;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentAddCommentResponse", IsWrapped=true)]
    public partial class salesOrderShipmentAddCommentResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentAddTrack", IsWrapped=true)]
    public partial class salesOrderShipmentAddTrackRequest {
        
        /// <summary>
        /// The session for adding tracking to a shipment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The shipment number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string shipmentIncrementId;
        
        /// <summary>
        /// The carrier as text. salesOrderShipmentGetCarriersRequest can list the accepted values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string carrier;
        
        /// <summary>
        /// The title shown for the tracking entry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string title;
        
        /// <summary>
        /// The tracking number is text, so leading zeros are kept.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string trackNumber;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentAddTrackResponse", IsWrapped=true)]
    public partial class salesOrderShipmentAddTrackResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentRemoveTrack", IsWrapped=true)]
    public partial class salesOrderShipmentRemoveTrackRequest {
        
        /// <summary>
        /// The session for removing tracking.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The shipment number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string shipmentIncrementId;
        
        /// <summary>
        /// The tracking entry to remove, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string trackId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentRemoveTrackResponse", IsWrapped=true)]
    public partial class salesOrderShipmentRemoveTrackResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentSendInfo", IsWrapped=true)]
    public partial class salesOrderShipmentSendInfoRequest {
        
        /// <summary>
        /// The session for sending shipment information.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The shipment number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string shipmentIncrementId;
        
        /// <summary>
        /// The comment sent along with it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string comment;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentSendInfoResponse", IsWrapped=true)]
    public partial class salesOrderShipmentSendInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentGetCarriers", IsWrapped=true)]
    public partial class salesOrderShipmentGetCarriersRequest {
        
        /// <summary>
        /// The session for listing carriers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The order whose carriers are listed, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string orderIncrementId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentGetCarriersResponse", IsWrapped=true)]
    public partial class salesOrderShipmentGetCarriersResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceList", IsWrapped=true)]
    public partial class salesOrderInvoiceListRequest {
        
        /// <summary>
        /// The session for the invoice list query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The filters are in the shared complex filter shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public filters filters;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceListResponse", IsWrapped=true)]
    public partial class salesOrderInvoiceListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceInfo", IsWrapped=true)]
    public partial class salesOrderInvoiceInfoRequest {
        
        /// <summary>
        /// The session for reading one invoice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The invoice number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string invoiceIncrementId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceInfoResponse", IsWrapped=true)]
    public partial class salesOrderInvoiceInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceCreate", IsWrapped=true)]
    public partial class salesOrderInvoiceCreateRequest {
        
        /// <summary>
        /// The session for creating an invoice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string invoiceIncrementId;
        
        /// <summary>
        /// The quantities to invoice, as an array of item entries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public orderItemIdQty[] itemsQty;
        
        /// <summary>
        /// The invoice comment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string comment;
        
        /// <summary>
        /// email is a string here, unlike the int flags of the shipment and credit memo requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string email;
        
        /// <summary>
        /// includeComment is a string in the invoice requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public string includeComment;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceCreateResponse", IsWrapped=true)]
    public partial class salesOrderInvoiceCreateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceAddComment", IsWrapped=true)]
    public partial class salesOrderInvoiceAddCommentRequest {
        
        /// <summary>
        /// The session for commenting on an invoice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The invoice number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string invoiceIncrementId;
        
        /// <summary>
        /// The comment text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string comment;
        
        /// <summary>
        /// email is text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string email;
        
        /// <summary>
        /// includeComment is text, as in the invoice create request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string includeComment;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceAddCommentResponse", IsWrapped=true)]
    public partial class salesOrderInvoiceAddCommentResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceCapture", IsWrapped=true)]
    public partial class salesOrderInvoiceCaptureRequest {
        
        /// <summary>
        /// The session for capturing an invoice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The invoice number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string invoiceIncrementId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceCaptureResponse", IsWrapped=true)]
    public partial class salesOrderInvoiceCaptureResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceVoid", IsWrapped=true)]
    public partial class salesOrderInvoiceVoidRequest {
        
        /// <summary>
        /// The session for voiding an invoice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The invoice number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string invoiceIncrementId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceVoidResponse", IsWrapped=true)]
    public partial class salesOrderInvoiceVoidResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceCancel", IsWrapped=true)]
    public partial class salesOrderInvoiceCancelRequest {
        
        /// <summary>
        /// The session for cancelling an invoice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The invoice number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string invoiceIncrementId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderInvoiceCancelResponse", IsWrapped=true)]
    public partial class salesOrderInvoiceCancelResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderCreditmemoList", IsWrapped=true)]
    public partial class salesOrderCreditmemoListRequest {
        
        /// <summary>
        /// The session for the credit memo list query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The filters are in the shared complex filter shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public filters filters;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderCreditmemoListResponse", IsWrapped=true)]
    public partial class salesOrderCreditmemoListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderCreditmemoInfo", IsWrapped=true)]
    public partial class salesOrderCreditmemoInfoRequest {
        
        /// <summary>
        /// The session for reading one credit memo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The credit memo number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string creditmemoIncrementId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderCreditmemoInfoResponse", IsWrapped=true)]
    public partial class salesOrderCreditmemoInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderCreditmemoCreate", IsWrapped=true)]
    public partial class salesOrderCreditmemoCreateRequest {
        
        /// <summary>
        /// The session for creating a credit memo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The order being refunded, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string orderIncrementId;
        
        /// <summary>
        /// The credit memo data entity, which is sent third.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public salesOrderCreditmemoData creditmemoData;
        
        /// <summary>
        /// The comment text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string comment;
        
        /// <summary>
        /// notifyCustomer is an int and sends 0 when left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public int notifyCustomer;
        
        /// <summary>
        /// includeComment is an int here, unlike the string in the invoice requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public int includeComment;
        
        /// <summary>
        /// The store credit amount is text, so format it with the invariant culture.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
        public string refundToStoreCreditAmount;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderCreditmemoCreateResponse", IsWrapped=true)]
    public partial class salesOrderCreditmemoCreateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderCreditmemoAddComment", IsWrapped=true)]
    public partial class salesOrderCreditmemoAddCommentRequest {
        
        /// <summary>
        /// The session for commenting on a credit memo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The credit memo number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string creditmemoIncrementId;
        
        /// <summary>
        /// The comment text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string comment;
        
        /// <summary>
        /// notifyCustomer is an int and is always written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public int notifyCustomer;
        
        /// <summary>
        /// includeComment is an int and is always written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public int includeComment;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderCreditmemoAddCommentResponse", IsWrapped=true)]
    public partial class salesOrderCreditmemoAddCommentResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderCreditmemoCancel", IsWrapped=true)]
    public partial class salesOrderCreditmemoCancelRequest {
        
        /// <summary>
        /// The session for cancelling a credit memo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The credit memo number as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string creditmemoIncrementId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderCreditmemoCancelResponse", IsWrapped=true)]
    public partial class salesOrderCreditmemoCancelResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogInventoryStockItemList", IsWrapped=true)]
    public partial class catalogInventoryStockItemListRequest {
        
        /// <summary>
        /// The session for the stock list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product ids travel as an array of string items, so several products are queried in
        /// one request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string[] productIds;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogInventoryStockItemListResponse", IsWrapped=true)]
    public partial class catalogInventoryStockItemListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogInventoryStockItemUpdate", IsWrapped=true)]
    public partial class catalogInventoryStockItemUpdateRequest {
        
        /// <summary>
        /// The session for one stock update.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The stock data. Its is_in_stock member is always sent, even when left at 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogInventoryStockItemUpdateEntity data;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogInventoryStockItemUpdateResponse", IsWrapped=true)]
    public partial class catalogInventoryStockItemUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogInventoryStockItemMultiUpdate", IsWrapped=true)]
    public partial class catalogInventoryStockItemMultiUpdateRequest {
        
        /// <summary>
        /// The session for several stock updates at once.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product ids, matched to productData by position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string[] productIds;
        
        /// <summary>
        /// Entry i of this array updates productIds[i], so both arrays need the same length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogInventoryStockItemUpdateEntity[] productData;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogInventoryStockItemMultiUpdateResponse", IsWrapped=true)]
    public partial class catalogInventoryStockItemMultiUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartCreate", IsWrapped=true)]
    public partial class shoppingCartCreateRequest {
        
        /// <summary>
        /// The session for creating a cart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The store that the new cart belongs to, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartCreateResponse", IsWrapped=true)]
    public partial class shoppingCartCreateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartInfo", IsWrapped=true)]
    public partial class shoppingCartInfoRequest {
        
        /// <summary>
        /// The session for reading a cart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// quoteId is an int in every cart request. An unassigned field sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartInfoResponse", IsWrapped=true)]
    public partial class shoppingCartInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartOrder", IsWrapped=true)]
    public partial class shoppingCartOrderRequest {
        
        /// <summary>
        /// The session for turning a cart into an order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
        
        /// <summary>
        /// The agreement ids travel as an array of string items.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string[] agreements;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartOrderResponse", IsWrapped=true)]
    public partial class shoppingCartOrderResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartTotals", IsWrapped=true)]
    public partial class shoppingCartTotalsRequest {
        
        /// <summary>
        /// The session for reading cart totals.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartTotalsResponse", IsWrapped=true)]
    public partial class shoppingCartTotalsResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartLicense", IsWrapped=true)]
    public partial class shoppingCartLicenseRequest {
        
        /// <summary>
        /// The session for reading cart license terms.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartLicenseResponse", IsWrapped=true)]
    public partial class shoppingCartLicenseResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartProductAdd", IsWrapped=true)]
    public partial class shoppingCartProductAddRequest {
        
        /// <summary>
        /// The session for adding products to a cart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The products travel as an array, so several can be added in one request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public shoppingCartProductEntity[] productsData;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartProductAddResponse", IsWrapped=true)]
    public partial class shoppingCartProductAddResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartProductUpdate", IsWrapped=true)]
    public partial class shoppingCartProductUpdateRequest {
        
        /// <summary>
        /// The session for changing cart products.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The products to change, as an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public shoppingCartProductEntity[] productsData;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartProductUpdateResponse", IsWrapped=true)]
    public partial class shoppingCartProductUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartProductRemove", IsWrapped=true)]
    public partial class shoppingCartProductRemoveRequest {
        
        /// <summary>
        /// The session for removing cart products.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The products to remove, as an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public shoppingCartProductEntity[] productsData;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartProductRemoveResponse", IsWrapped=true)]
    public partial class shoppingCartProductRemoveResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartProductList", IsWrapped=true)]
    public partial class shoppingCartProductListRequest {
        
        /// <summary>
        /// The session for listing cart products.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartProductListResponse", IsWrapped=true)]
    public partial class shoppingCartProductListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartProductMoveToCustomerQuote", IsWrapped=true)]
    public partial class shoppingCartProductMoveToCustomerQuoteRequest {
        
        /// <summary>
        /// The session for moving cart products to a customer's cart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The source cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The products to move, as an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public shoppingCartProductEntity[] productsData;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartProductMoveToCustomerQuoteResponse", IsWrapped=true)]
    public partial class shoppingCartProductMoveToCustomerQuoteResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartCustomerSet", IsWrapped=true)]
    public partial class shoppingCartCustomerSetRequest {
        
        /// <summary>
        /// The session for setting the cart's customer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The customer is a single entity, not an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public shoppingCartCustomerEntity customerData;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartCustomerSetResponse", IsWrapped=true)]
    public partial class shoppingCartCustomerSetResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartCustomerAddresses", IsWrapped=true)]
    public partial class shoppingCartCustomerAddressesRequest {
        
        /// <summary>
        /// The session for setting cart addresses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The addresses travel as an array, so more than one address can be sent in a single
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public shoppingCartCustomerAddressEntity[] customerAddressData;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartCustomerAddressesResponse", IsWrapped=true)]
    public partial class shoppingCartCustomerAddressesResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartShippingMethod", IsWrapped=true)]
    public partial class shoppingCartShippingMethodRequest {
        
        /// <summary>
        /// The session for choosing a shipping method.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The method is named as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string shippingMethod;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartShippingMethodResponse", IsWrapped=true)]
    public partial class shoppingCartShippingMethodResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartShippingList", IsWrapped=true)]
    public partial class shoppingCartShippingListRequest {
        
        /// <summary>
        /// The session for listing shipping methods.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartShippingListResponse", IsWrapped=true)]
    public partial class shoppingCartShippingListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartPaymentMethod", IsWrapped=true)]
    public partial class shoppingCartPaymentMethodRequest {
        
        /// <summary>
        /// The session for choosing a payment method.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The payment data as a single entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public shoppingCartPaymentMethodEntity paymentData;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartPaymentMethodResponse", IsWrapped=true)]
    public partial class shoppingCartPaymentMethodResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartPaymentList", IsWrapped=true)]
    public partial class shoppingCartPaymentListRequest {
        
        /// <summary>
        /// The session for listing payment methods.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartPaymentListResponse", IsWrapped=true)]
    public partial class shoppingCartPaymentListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartCouponAdd", IsWrapped=true)]
    public partial class shoppingCartCouponAddRequest {
        
        /// <summary>
        /// The session for applying a coupon.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The coupon code is text and is sent as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string couponCode;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartCouponAddResponse", IsWrapped=true)]
    public partial class shoppingCartCouponAddResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartCouponRemove", IsWrapped=true)]
    public partial class shoppingCartCouponRemoveRequest {
        
        /// <summary>
        /// The session for removing the coupon.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart as an int. No coupon code is needed to remove it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public int quoteId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="shoppingCartCouponRemoveResponse", IsWrapped=true)]
    public partial class shoppingCartCouponRemoveResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductTagList", IsWrapped=true)]
    public partial class catalogProductTagListRequest {
        
        /// <summary>
        /// The session for listing a product's tags.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductTagListResponse", IsWrapped=true)]
    public partial class catalogProductTagListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductTagInfo", IsWrapped=true)]
    public partial class catalogProductTagInfoRequest {
        
        /// <summary>
        /// The session for reading one tag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The tag id as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string tagId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductTagInfoResponse", IsWrapped=true)]
    public partial class catalogProductTagInfoResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductTagAdd", IsWrapped=true)]
    public partial class catalogProductTagAddRequest {
        
        /// <summary>
        /// The session for adding a tag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The tag data is the only other element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public catalogProductTagAddEntity data;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductTagAddResponse", IsWrapped=true)]
    public partial class catalogProductTagAddResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductTagUpdate", IsWrapped=true)]
    public partial class catalogProductTagUpdateRequest {
        
        /// <summary>
        /// The session for changing a tag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The tag id as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string tagId;
        
        /// <summary>
        /// The changed tag data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogProductTagUpdateEntity data;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductTagUpdateResponse", IsWrapped=true)]
    public partial class catalogProductTagUpdateResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductTagRemove", IsWrapped=true)]
    public partial class catalogProductTagRemoveRequest {
        
        /// <summary>
        /// The session for removing a tag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The tag to remove, as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string tagId;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductTagRemoveResponse", IsWrapped=true)]
    public partial class catalogProductTagRemoveResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="giftMessageSetForQuote", IsWrapped=true)]
    public partial class giftMessageSetForQuoteRequest {
        
        /// <summary>
        /// The session for a cart gift message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// quoteId is a string here, while the shopping cart requests take an int, so the caller
        /// formats the cart number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string quoteId;
        
        /// <summary>
        /// The message entity, which is sent third.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public giftMessageEntity giftMessage;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="giftMessageSetForQuoteResponse", IsWrapped=true)]
    public partial class giftMessageSetForQuoteResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="giftMessageSetForQuoteItem", IsWrapped=true)]
    public partial class giftMessageSetForQuoteItemRequest {
        
        /// <summary>
        /// The session for a gift message on one cart item.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The cart item id as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string quoteItemId;
        
        /// <summary>
        /// The message entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public giftMessageEntity giftMessage;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="giftMessageSetForQuoteItemResponse", IsWrapped=true)]
    public partial class giftMessageSetForQuoteItemResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="giftMessageSetForQuoteProduct", IsWrapped=true)]
    public partial class giftMessageSetForQuoteProductRequest {
        
        /// <summary>
        /// The session for gift messages on cart products.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// quoteId is text, as in the other gift message requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string quoteId;
        
        /// <summary>
        /// The products and their messages travel together as one array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public giftMessageAssociativeProductsEntity[] productsAndMessages;
        
        /// <summary>
        /// The store is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string store;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="giftMessageSetForQuoteProductResponse", IsWrapped=true)]
    public partial class giftMessageSetForQuoteProductResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductDownloadableLinkAdd", IsWrapped=true)]
    public partial class catalogProductDownloadableLinkAddRequest {
        
        /// <summary>
        /// The session for adding a downloadable link.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The resource entity, which is sent third.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public catalogProductDownloadableLinkAddEntity resource;
        
        /// <summary>
        /// The resource type as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string resourceType;
        
        /// <summary>
        /// The store is the fifth element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string store;
        
        /// <summary>
        /// identifierType closes the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductDownloadableLinkAddResponse", IsWrapped=true)]
    public partial class catalogProductDownloadableLinkAddResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductDownloadableLinkList", IsWrapped=true)]
    public partial class catalogProductDownloadableLinkListRequest {
        
        /// <summary>
        /// The session for listing downloadable links.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The product as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string productId;
        
        /// <summary>
        /// The store as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string store;
        
        /// <summary>
        /// identifierType sets how productId is read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string identifierType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductDownloadableLinkListResponse", IsWrapped=true)]
    public partial class catalogProductDownloadableLinkListResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductDownloadableLinkRemove", IsWrapped=true)]
    public partial class catalogProductDownloadableLinkRemoveRequest {
        
        /// <summary>
        /// The session for removing a downloadable link.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string sessionId;
        
        /// <summary>
        /// The link id as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string linkId;
        
        /// <summary>
        /// The resource type is the last element of the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public string resourceType;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductDownloadableLinkRemoveResponse", IsWrapped=true)]
    public partial class catalogProductDownloadableLinkRemoveResponse {
    }
}
