#pragma warning disable 1591

namespace ZalmeMex.Logic.Commands.Courier.Dhl {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DHL24WebapiPortClient : System.ServiceModel.ClientBase<ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort>, ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort {
        public DHL24WebapiPortClient() : 
                base(DHL24WebapiPortClient.GetDefaultBinding(), DHL24WebapiPortClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.DHL24WebapiPort.ToString();
        }

        public DHL24WebapiPortClient(EndpointConfiguration endpointConfiguration) : 
                base(DHL24WebapiPortClient.GetBindingForEndpoint(endpointConfiguration), DHL24WebapiPortClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public DHL24WebapiPortClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(DHL24WebapiPortClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public DHL24WebapiPortClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(DHL24WebapiPortClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public DHL24WebapiPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getVersionResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getVersionAsync(getVersionRequest request) {
            return base.Channel.getVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<getVersionResponse> getVersionAsync() {
            getVersionRequest inValue = new getVersionRequest();
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getVersionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createShipmentsResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.createShipmentsAsync(createShipmentsRequest request) {
            return base.Channel.createShipmentsAsync(request);
        }

        public System.Threading.Tasks.Task<createShipmentsResponse> createShipmentsAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, ZalmeMex.Logic.Commands.Courier.Dhl.ShipmentFullData[] shipments) {
            createShipmentsRequest inValue = new createShipmentsRequest();
            inValue.authData = authData;
            inValue.shipments = shipments;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).createShipmentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getReturnByWaybillResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getReturnByWaybillAsync(getReturnByWaybillRequest request) {
            return base.Channel.getReturnByWaybillAsync(request);
        }
        
        public System.Threading.Tasks.Task<getReturnByWaybillResponse> getReturnByWaybillAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, ZalmeMex.Logic.Commands.Courier.Dhl.ReturnItemToPrint[] itemsToPrint) {
            getReturnByWaybillRequest inValue = new getReturnByWaybillRequest();
            inValue.authData = authData;
            inValue.itemsToPrint = itemsToPrint;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getReturnByWaybillAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createShipmentReturnResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.createShipmentReturnAsync(createShipmentReturnRequest request) {
            return base.Channel.createShipmentReturnAsync(request);
        }
        
        public System.Threading.Tasks.Task<createShipmentReturnResponse> createShipmentReturnAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, ZalmeMex.Logic.Commands.Courier.Dhl.CreateReturnShipmentRequest shipment) {
            createShipmentReturnRequest inValue = new createShipmentReturnRequest();
            inValue.authData = authData;
            inValue.shipment = shipment;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).createShipmentReturnAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteShipmentsResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.deleteShipmentsAsync(deleteShipmentsRequest request) {
            return base.Channel.deleteShipmentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteShipmentsResponse> deleteShipmentsAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, string[] shipments) {
            deleteShipmentsRequest inValue = new deleteShipmentsRequest();
            inValue.authData = authData;
            inValue.shipments = shipments;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).deleteShipmentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getMyShipmentsResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getMyShipmentsAsync(getMyShipmentsRequest request) {
            return base.Channel.getMyShipmentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getMyShipmentsResponse> getMyShipmentsAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, string createdFrom, string createdTo, System.Nullable<int> offset) {
            getMyShipmentsRequest inValue = new getMyShipmentsRequest();
            inValue.authData = authData;
            inValue.createdFrom = createdFrom;
            inValue.createdTo = createdTo;
            inValue.offset = offset;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getMyShipmentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getMyShipmentsCountResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getMyShipmentsCountAsync(getMyShipmentsCountRequest request) {
            return base.Channel.getMyShipmentsCountAsync(request);
        }
        
        public System.Threading.Tasks.Task<getMyShipmentsCountResponse> getMyShipmentsCountAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, string createdFrom, string createdTo) {
            getMyShipmentsCountRequest inValue = new getMyShipmentsCountRequest();
            inValue.authData = authData;
            inValue.createdFrom = createdFrom;
            inValue.createdTo = createdTo;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getMyShipmentsCountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPostalCodeServicesResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getPostalCodeServicesAsync(getPostalCodeServicesRequest request) {
            return base.Channel.getPostalCodeServicesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPostalCodeServicesResponse> getPostalCodeServicesAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, string postCode, string pickupDate) {
            getPostalCodeServicesRequest inValue = new getPostalCodeServicesRequest();
            inValue.authData = authData;
            inValue.postCode = postCode;
            inValue.pickupDate = pickupDate;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getPostalCodeServicesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTrackAndTraceInfoResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getTrackAndTraceInfoAsync(getTrackAndTraceInfoRequest request) {
            return base.Channel.getTrackAndTraceInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<getTrackAndTraceInfoResponse> getTrackAndTraceInfoAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, string shipmentId) {
            getTrackAndTraceInfoRequest inValue = new getTrackAndTraceInfoRequest();
            inValue.authData = authData;
            inValue.shipmentId = shipmentId;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getTrackAndTraceInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<bookCourierResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.bookCourierAsync(bookCourierRequest request) {
            return base.Channel.bookCourierAsync(request);
        }
        
        public System.Threading.Tasks.Task<bookCourierResponse> bookCourierAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, string pickupDate, string pickupTimeFrom, string pickupTimeTo, string additionalInfo, string[] shipmentIdList, ZalmeMex.Logic.Commands.Courier.Dhl.ShipmentOrderInfo shipmentOrderInfo, System.Nullable<bool> courierWithLabel) {
            bookCourierRequest inValue = new bookCourierRequest();
            inValue.authData = authData;
            inValue.pickupDate = pickupDate;
            inValue.pickupTimeFrom = pickupTimeFrom;
            inValue.pickupTimeTo = pickupTimeTo;
            inValue.additionalInfo = additionalInfo;
            inValue.shipmentIdList = shipmentIdList;
            inValue.shipmentOrderInfo = shipmentOrderInfo;
            inValue.courierWithLabel = courierWithLabel;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).bookCourierAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cancelCourierBookingResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.cancelCourierBookingAsync(cancelCourierBookingRequest request) {
            return base.Channel.cancelCourierBookingAsync(request);
        }
        
        public System.Threading.Tasks.Task<cancelCourierBookingResponse> cancelCourierBookingAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, string[] orders) {
            cancelCourierBookingRequest inValue = new cancelCourierBookingRequest();
            inValue.authData = authData;
            inValue.orders = orders;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).cancelCourierBookingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLabelsResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getLabelsAsync(getLabelsRequest request) {
            return base.Channel.getLabelsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLabelsResponse> getLabelsAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, ZalmeMex.Logic.Commands.Courier.Dhl.ItemToPrint[] itemsToPrint) {
            getLabelsRequest inValue = new getLabelsRequest();
            inValue.authData = authData;
            inValue.itemsToPrint = itemsToPrint;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getLabelsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPnpResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getPnpAsync(getPnpRequest request) {
            return base.Channel.getPnpAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPnpResponse> getPnpAsync(ZalmeMex.Logic.Commands.Courier.Dhl.PnpRequest pnpRequest) {
            getPnpRequest inValue = new getPnpRequest();
            inValue.pnpRequest = pnpRequest;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getPnpAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getShipmentScanResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getShipmentScanAsync(getShipmentScanRequest request) {
            return base.Channel.getShipmentScanAsync(request);
        }
        
        public System.Threading.Tasks.Task<getShipmentScanResponse> getShipmentScanAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, string shipmentId) {
            getShipmentScanRequest inValue = new getShipmentScanRequest();
            inValue.authData = authData;
            inValue.shipmentId = shipmentId;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getShipmentScanAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createShipmentResponse1> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.createShipmentAsync(createShipmentRequest1 request) {
            return base.Channel.createShipmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<createShipmentResponse1> createShipmentAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, ZalmeMex.Logic.Commands.Courier.Dhl.CreateShipmentRequest shipment) {
            createShipmentRequest1 inValue = new createShipmentRequest1();
            inValue.authData = authData;
            inValue.shipment = shipment;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).createShipmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteShipmentResponse1> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.deleteShipmentAsync(deleteShipmentRequest1 request) {
            return base.Channel.deleteShipmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteShipmentResponse1> deleteShipmentAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, ZalmeMex.Logic.Commands.Courier.Dhl.DeleteShipmentRequest shipment) {
            deleteShipmentRequest1 inValue = new deleteShipmentRequest1();
            inValue.authData = authData;
            inValue.shipment = shipment;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).deleteShipmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getNearestServicepointsResponse1> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getNearestServicepointsAsync(getNearestServicepointsRequest1 request) {
            return base.Channel.getNearestServicepointsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getNearestServicepointsResponse1> getNearestServicepointsAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, ZalmeMex.Logic.Commands.Courier.Dhl.GetNearestServicepointsRequest structure) {
            getNearestServicepointsRequest1 inValue = new getNearestServicepointsRequest1();
            inValue.authData = authData;
            inValue.structure = structure;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getNearestServicepointsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getInternationalParamsResponse1> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getInternationalParamsAsync(getInternationalParamsRequest request) {
            return base.Channel.getInternationalParamsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getInternationalParamsResponse1> getInternationalParamsAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData) {
            getInternationalParamsRequest inValue = new getInternationalParamsRequest();
            inValue.authData = authData;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getInternationalParamsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getReturnParamsResponse1> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getReturnParamsAsync(getReturnParamsRequest request) {
            return base.Channel.getReturnParamsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getReturnParamsResponse1> getReturnParamsAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData) {
            getReturnParamsRequest inValue = new getReturnParamsRequest();
            inValue.authData = authData;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getReturnParamsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLabelsDataResponse> ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort.getLabelsDataAsync(getLabelsDataRequest request) {
            return base.Channel.getLabelsDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLabelsDataResponse> getLabelsDataAsync(ZalmeMex.Logic.Commands.Courier.Dhl.AuthData authData, ZalmeMex.Logic.Commands.Courier.Dhl.ItemToLabelData[] itemsToLabelData) {
            getLabelsDataRequest inValue = new getLabelsDataRequest();
            inValue.authData = authData;
            inValue.itemsToLabelData = itemsToLabelData;
            return ((ZalmeMex.Logic.Commands.Courier.Dhl.DHL24WebapiPort)(this)).getLabelsDataAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.DHL24WebapiPort)) {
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
            if ((endpointConfiguration == EndpointConfiguration.DHL24WebapiPort)) {
                return new System.ServiceModel.EndpointAddress("https://dhl24.com.pl/webapi2/provider/service.html?ws=1");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return DHL24WebapiPortClient.GetBindingForEndpoint(EndpointConfiguration.DHL24WebapiPort);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return DHL24WebapiPortClient.GetEndpointAddress(EndpointConfiguration.DHL24WebapiPort);
        }
        
        public enum EndpointConfiguration {
            
            DHL24WebapiPort,
        }
    }
}

#pragma warning restore 1591
