// Contracts of the shop's SOAP port used by PortTypeClient and the Magento 1 commands:
// only the operations and members the code calls.
namespace MagentoWSDL {
    
    
    /// <summary>
    /// Declares the client-side WCF service contract for the shop's SOAP port. Each remote
    /// operation is one Task-returning method that takes a single request object and resolves to a
    /// response object of the matching name. WCF builds a channel from this interface, looks up the
    /// endpoint configuration whose contract is "MagentoWSDL.PortType", and turns each call into a
    /// request-reply SOAP exchange. The returned Task completes when the reply arrives or fails. No
    /// OperationContract sets a Name, Action or IsOneWay, so every operation takes its wire name
    /// from the method name without the Async suffix and always waits for a reply. The interface
    /// keeps no state and enforces no call order, so any sequencing belongs to callers.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MagentoWSDL.PortType")]
    public interface PortType {
        
        /// <summary>
        /// WCF strips the Async suffix from a Task-returning method, so callAsync becomes the
        /// operation "call". With no Action given, the request action is the contract namespace
        /// plus "PortType/call", and the expected reply action is that string with "Response"
        /// appended. Renaming the method, or the interface whose name feeds every action, changes
        /// what goes on the wire even though the ConfigurationName stays the same.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<callResponse> callAsync(callRequest request);
        
        /// <summary>
        /// multiCallAsync is a separate operation from callAsync, with its own wrapper types, and
        /// nothing here links the two. Whatever multiCallRequest carries goes out as one message
        /// and comes back as one multiCallResponse, so a fault fails the whole awaited Task rather
        /// than a part of it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<multiCallResponse> multiCallAsync(multiCallRequest request);
        
        /// <summary>
        /// endSessionAsync is request-reply like every operation here, not one-way. Awaiting it
        /// holds the caller's continuation until the server answers, and a failed exchange surfaces
        /// as an exception on that Task instead of being dropped.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<endSessionResponse> endSessionAsync(endSessionRequest request);
        
        /// <summary>
        /// None of these operations declares a FaultContract. A SOAP fault returned for loginAsync
        /// therefore reaches the caller as a plain FaultException when the Task is awaited. It
        /// carries the fault code and reason but no typed detail object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<loginResponse> loginAsync(loginRequest request);
        
        /// <summary>
        /// startSessionAsync and loginAsync are independent operations, and the contract holds
        /// nothing between calls. Any value one response returns that later requests need must be
        /// kept by the caller and copied into those request objects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<startSessionResponse> startSessionAsync(startSessionRequest request);
        
        /// <summary>
        /// The shape of each SOAP body is set by the request and response classes named in these
        /// signatures, not by the signatures themselves. For resources, globalFaults and
        /// resourceFaults, as for every other operation, adding or changing a field means editing
        /// those classes while this method stays as it is.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<resourcesResponse> resourcesAsync(resourcesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<globalFaultsResponse> globalFaultsAsync(globalFaultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<resourceFaultsResponse> resourceFaultsAsync(resourceFaultsRequest request);
        
        /// <summary>
        /// Callers are expected to await these Tasks. A call to storeListAsync or storeInfoAsync
        /// that is started but never awaited still sends its request, but any exception it ends
        /// with goes unobserved unless the Task is inspected later.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<storeListResponse> storeListAsync(storeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<storeInfoResponse> storeInfoAsync(storeInfoRequest request);
        
        /// <summary>
        /// magentoInfoAsync follows the same mapping as the rest: its operation name on the wire is
        /// "magentoInfo", and its reply must carry the action derived from that name plus
        /// "Response", or WCF rejects the message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<magentoInfoResponse> magentoInfoAsync(magentoInfoRequest request);
        
        /// <summary>
        /// directoryCountryListAsync and directoryRegionListAsync are two distinct operations. The
        /// contract does not tie a region request to an earlier country response; any such
        /// dependency exists only in how callers fill directoryRegionListRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<directoryCountryListResponse> directoryCountryListAsync(directoryCountryListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<directoryRegionListResponse> directoryRegionListAsync(directoryRegionListRequest request);
        
        /// <summary>
        /// These methods cover customers, customer groups and customer addresses. Each maps one to
        /// one to an operation named without the suffix; for example, customerCustomerCreateAsync
        /// becomes "customerCustomerCreate" and customerAddressDeleteAsync becomes
        /// "customerAddressDelete". Every method name must stay unique once the suffix is removed,
        /// because that name is what WCF keys the operation by.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<customerCustomerListResponse> customerCustomerListAsync(customerCustomerListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<customerCustomerCreateResponse> customerCustomerCreateAsync(customerCustomerCreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<customerCustomerInfoResponse> customerCustomerInfoAsync(customerCustomerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<customerCustomerUpdateResponse> customerCustomerUpdateAsync(customerCustomerUpdateRequest request);
        
        /// <summary>
        /// customerCustomerDeleteAsync and customerAddressDeleteAsync wait for a reply like any
        /// query does. A timeout set by the binding surfaces as an exception on the awaited Task,
        /// and then the caller cannot tell from the contract alone whether the server applied the
        /// delete.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<customerCustomerDeleteResponse> customerCustomerDeleteAsync(customerCustomerDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<customerGroupListResponse> customerGroupListAsync(customerGroupListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<customerAddressListResponse> customerAddressListAsync(customerAddressListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<customerAddressCreateResponse> customerAddressCreateAsync(customerAddressCreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<customerAddressInfoResponse> customerAddressInfoAsync(customerAddressInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<customerAddressUpdateResponse> customerAddressUpdateAsync(customerAddressUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<customerAddressDeleteResponse> customerAddressDeleteAsync(customerAddressDeleteRequest request);
        
        /// <summary>
        /// The CurrentStore operations for categories, category attributes, products, product
        /// attributes and media each have their own action and their own response type. A reply
        /// meant for one of them is never accepted as the reply to another.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryCurrentStoreResponse> catalogCategoryCurrentStoreAsync(catalogCategoryCurrentStoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryTreeResponse> catalogCategoryTreeAsync(catalogCategoryTreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryLevelResponse> catalogCategoryLevelAsync(catalogCategoryLevelRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryInfoResponse> catalogCategoryInfoAsync(catalogCategoryInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryCreateResponse> catalogCategoryCreateAsync(catalogCategoryCreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryUpdateResponse> catalogCategoryUpdateAsync(catalogCategoryUpdateRequest request);
        
        /// <summary>
        /// The contract does not order separate calls. If several move, assign, update-product or
        /// remove-product requests are started before earlier Tasks finish, the service may handle
        /// them in any order. Callers that depend on order must await each Task before starting the
        /// next.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryMoveResponse> catalogCategoryMoveAsync(catalogCategoryMoveRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryDeleteResponse> catalogCategoryDeleteAsync(catalogCategoryDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryAssignedProductsResponse> catalogCategoryAssignedProductsAsync(catalogCategoryAssignedProductsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryAssignProductResponse> catalogCategoryAssignProductAsync(catalogCategoryAssignProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryUpdateProductResponse> catalogCategoryUpdateProductAsync(catalogCategoryUpdateProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryRemoveProductResponse> catalogCategoryRemoveProductAsync(catalogCategoryRemoveProductRequest request);
        
        /// <summary>
        /// The category attribute operations for current store, list and options are lookups in the
        /// same request-reply form. None of them takes a CancellationToken, so once a request is
        /// sent only the binding's timeout or aborting the channel ends the wait.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryAttributeCurrentStoreResponse> catalogCategoryAttributeCurrentStoreAsync(catalogCategoryAttributeCurrentStoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryAttributeListResponse> catalogCategoryAttributeListAsync(catalogCategoryAttributeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogCategoryAttributeOptionsResponse> catalogCategoryAttributeOptionsAsync(catalogCategoryAttributeOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCurrentStoreResponse> catalogProductCurrentStoreAsync(catalogProductCurrentStoreRequest request);
        
        /// <summary>
        /// These product operations range from current store, list and info through create, update,
        /// multi-update and delete. Because overloads are not allowed in a WCF contract without
        /// distinct names, every variant here is a differently named method with its own request
        /// type rather than an overload of catalogProductListAsync or catalogProductUpdateAsync.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductListResponse> catalogProductListAsync(catalogProductListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductInfoResponse> catalogProductInfoAsync(catalogProductInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCreateResponse> catalogProductCreateAsync(catalogProductCreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductUpdateResponse> catalogProductUpdateAsync(catalogProductUpdateRequest request);
        
        /// <summary>
        /// catalogProductMultiUpdateAsync sends one message and gets back one
        /// catalogProductMultiUpdateResponse. A transport or SOAP fault on it fails the single
        /// awaited Task, and the contract gives no per-item result beyond what that response class
        /// holds.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductMultiUpdateResponse> catalogProductMultiUpdateAsync(catalogProductMultiUpdateRequest request);
        
        /// <summary>
        /// The set and get special price operations are separate actions. The contract does not
        /// guarantee that a catalogProductGetSpecialPriceAsync started alongside an unfinished set
        /// call observes the new value, so await the set first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductSetSpecialPriceResponse> catalogProductSetSpecialPriceAsync(catalogProductSetSpecialPriceRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductGetSpecialPriceResponse> catalogProductGetSpecialPriceAsync(catalogProductGetSpecialPriceRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductDeleteResponse> catalogProductDeleteAsync(catalogProductDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeCurrentStoreResponse> catalogProductAttributeCurrentStoreAsync(catalogProductAttributeCurrentStoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeListResponse> catalogProductAttributeListAsync(catalogProductAttributeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeOptionsResponse> catalogProductAttributeOptionsAsync(catalogProductAttributeOptionsRequest request);
        
        /// <summary>
        /// The custom option operations cover add, update, types, list, info and remove, followed
        /// by the matching value operations. A method added to this group, or anywhere in the
        /// interface, needs its own OperationContractAttribute; without it, WCF does not treat the
        /// method as an operation of the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCustomOptionAddResponse> catalogProductCustomOptionAddAsync(catalogProductCustomOptionAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCustomOptionUpdateResponse> catalogProductCustomOptionUpdateAsync(catalogProductCustomOptionUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCustomOptionTypesResponse> catalogProductCustomOptionTypesAsync(catalogProductCustomOptionTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCustomOptionListResponse> catalogProductCustomOptionListAsync(catalogProductCustomOptionListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCustomOptionInfoResponse> catalogProductCustomOptionInfoAsync(catalogProductCustomOptionInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCustomOptionRemoveResponse> catalogProductCustomOptionRemoveAsync(catalogProductCustomOptionRemoveRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCustomOptionValueListResponse> catalogProductCustomOptionValueListAsync(catalogProductCustomOptionValueListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCustomOptionValueAddResponse> catalogProductCustomOptionValueAddAsync(catalogProductCustomOptionValueAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCustomOptionValueInfoResponse> catalogProductCustomOptionValueInfoAsync(catalogProductCustomOptionValueInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCustomOptionValueUpdateResponse> catalogProductCustomOptionValueUpdateAsync(catalogProductCustomOptionValueUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductCustomOptionValueRemoveResponse> catalogProductCustomOptionValueRemoveAsync(catalogProductCustomOptionValueRemoveRequest request);
        
        /// <summary>
        /// The attribute set operations create and remove sets, add and remove attributes, and add,
        /// rename and remove groups. Each request stands alone, so building a set and then filling
        /// it takes several awaited calls in sequence.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeSetCreateResponse> catalogProductAttributeSetCreateAsync(catalogProductAttributeSetCreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeSetRemoveResponse> catalogProductAttributeSetRemoveAsync(catalogProductAttributeSetRemoveRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeSetListResponse> catalogProductAttributeSetListAsync(catalogProductAttributeSetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeSetAttributeAddResponse> catalogProductAttributeSetAttributeAddAsync(catalogProductAttributeSetAttributeAddRequest request);
        
        /// <summary>
        /// catalogProductAttributeAddOptionAsync sits among the attribute set methods but is its
        /// own operation, "catalogProductAttributeAddOption". Its place in the interface does not
        /// affect the wire name or the action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeAddOptionResponse> catalogProductAttributeAddOptionAsync(catalogProductAttributeAddOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeSetAttributeRemoveResponse> catalogProductAttributeSetAttributeRemoveAsync(catalogProductAttributeSetAttributeRemoveRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeSetGroupAddResponse> catalogProductAttributeSetGroupAddAsync(catalogProductAttributeSetGroupAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeSetGroupRenameResponse> catalogProductAttributeSetGroupRenameAsync(catalogProductAttributeSetGroupRenameRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeSetGroupRemoveResponse> catalogProductAttributeSetGroupRemoveAsync(catalogProductAttributeSetGroupRemoveRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductTypeListResponse> catalogProductTypeListAsync(catalogProductTypeListRequest request);
        
        /// <summary>
        /// The tier price info and update operations map to "catalogProductAttributeTierPriceInfo"
        /// and "catalogProductAttributeTierPriceUpdate". Their reply actions are those names with
        /// "Response" appended after the default namespace and "PortType/".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeTierPriceInfoResponse> catalogProductAttributeTierPriceInfoAsync(catalogProductAttributeTierPriceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeTierPriceUpdateResponse> catalogProductAttributeTierPriceUpdateAsync(catalogProductAttributeTierPriceUpdateRequest request);
        
        /// <summary>
        /// The media operations cover current store, list, info, types, create, update and remove.
        /// Any file content in a create or update request travels inside the SOAP body defined by
        /// its request class, so large payloads are limited by the binding's message size settings,
        /// not by this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeMediaCurrentStoreResponse> catalogProductAttributeMediaCurrentStoreAsync(catalogProductAttributeMediaCurrentStoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeMediaListResponse> catalogProductAttributeMediaListAsync(catalogProductAttributeMediaListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeMediaInfoResponse> catalogProductAttributeMediaInfoAsync(catalogProductAttributeMediaInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeMediaTypesResponse> catalogProductAttributeMediaTypesAsync(catalogProductAttributeMediaTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeMediaCreateResponse> catalogProductAttributeMediaCreateAsync(catalogProductAttributeMediaCreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeMediaUpdateResponse> catalogProductAttributeMediaUpdateAsync(catalogProductAttributeMediaUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeMediaRemoveResponse> catalogProductAttributeMediaRemoveAsync(catalogProductAttributeMediaRemoveRequest request);
        
        /// <summary>
        /// The product link operations cover list, assign, update, remove, types and attributes. As
        /// with every call here, a fault surfaces when the Task is awaited, not when the method is
        /// called.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductLinkListResponse> catalogProductLinkListAsync(catalogProductLinkListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductLinkAssignResponse> catalogProductLinkAssignAsync(catalogProductLinkAssignRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductLinkUpdateResponse> catalogProductLinkUpdateAsync(catalogProductLinkUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductLinkRemoveResponse> catalogProductLinkRemoveAsync(catalogProductLinkRemoveRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductLinkTypesResponse> catalogProductLinkTypesAsync(catalogProductLinkTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductLinkAttributesResponse> catalogProductLinkAttributesAsync(catalogProductLinkAttributesRequest request);
        
        /// <summary>
        /// The attribute create, update, remove and info operations are full request-reply
        /// exchanges. A remove that faults raises a FaultException on await, and the contract
        /// carries no information on whether anything changed on the server.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeCreateResponse> catalogProductAttributeCreateAsync(catalogProductAttributeCreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeUpdateResponse> catalogProductAttributeUpdateAsync(catalogProductAttributeUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeRemoveResponse> catalogProductAttributeRemoveAsync(catalogProductAttributeRemoveRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductAttributeInfoResponse> catalogProductAttributeInfoAsync(catalogProductAttributeInfoRequest request);
        
        /// <summary>
        /// The order operations are list, info, add comment, hold, unhold and cancel. Each is an
        /// independent action, so the contract enforces no state rule, such as cancelling only held
        /// orders; the server decides and reports a refusal as a fault or in the response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderListResponse> salesOrderListAsync(salesOrderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderInfoResponse> salesOrderInfoAsync(salesOrderInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderAddCommentResponse> salesOrderAddCommentAsync(salesOrderAddCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderHoldResponse> salesOrderHoldAsync(salesOrderHoldRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderUnholdResponse> salesOrderUnholdAsync(salesOrderUnholdRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderCancelResponse> salesOrderCancelAsync(salesOrderCancelRequest request);
        
        /// <summary>
        /// The shipment operations are list, info, create, add comment, add and remove track, send
        /// info, and get carriers. Work that spans steps, such as creating a shipment and then
        /// adding a track to it, needs each earlier Task awaited so its response can feed the next
        /// request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderShipmentListResponse> salesOrderShipmentListAsync(salesOrderShipmentListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderShipmentInfoResponse> salesOrderShipmentInfoAsync(salesOrderShipmentInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderShipmentCreateResponse> salesOrderShipmentCreateAsync(salesOrderShipmentCreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderShipmentAddCommentResponse> salesOrderShipmentAddCommentAsync(salesOrderShipmentAddCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderShipmentAddTrackResponse> salesOrderShipmentAddTrackAsync(salesOrderShipmentAddTrackRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderShipmentRemoveTrackResponse> salesOrderShipmentRemoveTrackAsync(salesOrderShipmentRemoveTrackRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderShipmentSendInfoResponse> salesOrderShipmentSendInfoAsync(salesOrderShipmentSendInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderShipmentGetCarriersResponse> salesOrderShipmentGetCarriersAsync(salesOrderShipmentGetCarriersRequest request);
        
        /// <summary>
        /// The invoice operations follow the same pattern as shipments: list, info, create and add
        /// comment, plus capture, void and cancel. Capture, void and cancel are distinct actions
        /// that share no reply type, so each awaited Task yields its own response class.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderInvoiceListResponse> salesOrderInvoiceListAsync(salesOrderInvoiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderInvoiceInfoResponse> salesOrderInvoiceInfoAsync(salesOrderInvoiceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderInvoiceCreateResponse> salesOrderInvoiceCreateAsync(salesOrderInvoiceCreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderInvoiceAddCommentResponse> salesOrderInvoiceAddCommentAsync(salesOrderInvoiceAddCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderInvoiceCaptureResponse> salesOrderInvoiceCaptureAsync(salesOrderInvoiceCaptureRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderInvoiceVoidResponse> salesOrderInvoiceVoidAsync(salesOrderInvoiceVoidRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderInvoiceCancelResponse> salesOrderInvoiceCancelAsync(salesOrderInvoiceCancelRequest request);
        
        /// <summary>
        /// The credit memo operations are list, info, create, add comment and cancel. They map to
        /// wire names such as "salesOrderCreditmemoCreate", with "memo" in lower case exactly as
        /// the method is spelled, because the name is taken from the method verbatim.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderCreditmemoListResponse> salesOrderCreditmemoListAsync(salesOrderCreditmemoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderCreditmemoInfoResponse> salesOrderCreditmemoInfoAsync(salesOrderCreditmemoInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderCreditmemoCreateResponse> salesOrderCreditmemoCreateAsync(salesOrderCreditmemoCreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderCreditmemoAddCommentResponse> salesOrderCreditmemoAddCommentAsync(salesOrderCreditmemoAddCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<salesOrderCreditmemoCancelResponse> salesOrderCreditmemoCancelAsync(salesOrderCreditmemoCancelRequest request);
        
        /// <summary>
        /// The stock item list, update and multi-update operations are plain request-reply calls.
        /// Two updates for the same item started without awaiting can reach the server in either
        /// order, so the last Task to complete is not necessarily the last write applied.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogInventoryStockItemListResponse> catalogInventoryStockItemListAsync(catalogInventoryStockItemListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogInventoryStockItemUpdateResponse> catalogInventoryStockItemUpdateAsync(catalogInventoryStockItemUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogInventoryStockItemMultiUpdateResponse> catalogInventoryStockItemMultiUpdateAsync(catalogInventoryStockItemMultiUpdateRequest request);
        
        /// <summary>
        /// The shopping cart operations create a cart, read info and totals, place the order, and
        /// handle products, the customer, shipping and payment methods, and coupons. The contract
        /// holds no cart between calls, so whatever identifies the cart must be carried by the
        /// caller into each later request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartCreateResponse> shoppingCartCreateAsync(shoppingCartCreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartInfoResponse> shoppingCartInfoAsync(shoppingCartInfoRequest request);
        
        /// <summary>
        /// shoppingCartOrderAsync waits for its reply like the rest. A timeout or dropped
        /// connection after the request is sent leaves the outcome unknown to the caller, so it
        /// should not be retried blindly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartOrderResponse> shoppingCartOrderAsync(shoppingCartOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartTotalsResponse> shoppingCartTotalsAsync(shoppingCartTotalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartLicenseResponse> shoppingCartLicenseAsync(shoppingCartLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartProductAddResponse> shoppingCartProductAddAsync(shoppingCartProductAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartProductUpdateResponse> shoppingCartProductUpdateAsync(shoppingCartProductUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartProductRemoveResponse> shoppingCartProductRemoveAsync(shoppingCartProductRemoveRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartProductListResponse> shoppingCartProductListAsync(shoppingCartProductListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartProductMoveToCustomerQuoteResponse> shoppingCartProductMoveToCustomerQuoteAsync(shoppingCartProductMoveToCustomerQuoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartCustomerSetResponse> shoppingCartCustomerSetAsync(shoppingCartCustomerSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartCustomerAddressesResponse> shoppingCartCustomerAddressesAsync(shoppingCartCustomerAddressesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartShippingMethodResponse> shoppingCartShippingMethodAsync(shoppingCartShippingMethodRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartShippingListResponse> shoppingCartShippingListAsync(shoppingCartShippingListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartPaymentMethodResponse> shoppingCartPaymentMethodAsync(shoppingCartPaymentMethodRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartPaymentListResponse> shoppingCartPaymentListAsync(shoppingCartPaymentListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartCouponAddResponse> shoppingCartCouponAddAsync(shoppingCartCouponAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<shoppingCartCouponRemoveResponse> shoppingCartCouponRemoveAsync(shoppingCartCouponRemoveRequest request);
        
        /// <summary>
        /// The tag operations are list, info, add, update and remove. Each maps to its own
        /// "catalogProductTag…" operation name with the Async suffix removed and shares nothing
        /// with the other catalog groups.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductTagListResponse> catalogProductTagListAsync(catalogProductTagListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductTagInfoResponse> catalogProductTagInfoAsync(catalogProductTagInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductTagAddResponse> catalogProductTagAddAsync(catalogProductTagAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductTagUpdateResponse> catalogProductTagUpdateAsync(catalogProductTagUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductTagRemoveResponse> catalogProductTagRemoveAsync(catalogProductTagRemoveRequest request);
        
        /// <summary>
        /// The gift message operations set messages for a quote, a quote item or a quote product,
        /// and each is a separate action. The request class chosen decides which one is sent, and
        /// each call returns its own response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<giftMessageSetForQuoteResponse> giftMessageSetForQuoteAsync(giftMessageSetForQuoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<giftMessageSetForQuoteItemResponse> giftMessageSetForQuoteItemAsync(giftMessageSetForQuoteItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<giftMessageSetForQuoteProductResponse> giftMessageSetForQuoteProductAsync(giftMessageSetForQuoteProductRequest request);
        
        /// <summary>
        /// The downloadable link add, list and remove operations close the contract. Like every
        /// method above, each one resolves to a Task of its own response type, and its wire name is
        /// the method name without "Async".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductDownloadableLinkAddResponse> catalogProductDownloadableLinkAddAsync(catalogProductDownloadableLinkAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductDownloadableLinkListResponse> catalogProductDownloadableLinkListAsync(catalogProductDownloadableLinkListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<catalogProductDownloadableLinkRemoveResponse> catalogProductDownloadableLinkRemoveAsync(catalogProductDownloadableLinkRemoveRequest request);
    }
}
