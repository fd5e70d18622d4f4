namespace ZalmeMex.Logic.Commands.Courier.Dpd {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    public class DPDInfoServicesObjEventsClient : System.ServiceModel.ClientBase<DPDInfoServicesObjEvents>, DPDInfoServicesObjEvents {
        
        public DPDInfoServicesObjEventsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEventsForCustomerV1Response> DPDInfoServicesObjEvents.getEventsForCustomerV1Async(getEventsForCustomerV1Request request) {
            return base.Channel.getEventsForCustomerV1Async(request);
        }
        
        public System.Threading.Tasks.Task<getEventsForCustomerV1Response> getEventsForCustomerV1Async(int limit, authDataV1 authDataV1) {
            getEventsForCustomerV1Request inValue = new getEventsForCustomerV1Request();
            inValue.limit = limit;
            inValue.authDataV1 = authDataV1;
            return ((DPDInfoServicesObjEvents)(this)).getEventsForCustomerV1Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEventsForCustomerV2Response> DPDInfoServicesObjEvents.getEventsForCustomerV2Async(getEventsForCustomerV2Request request) {
            return base.Channel.getEventsForCustomerV2Async(request);
        }
        
        public System.Threading.Tasks.Task<getEventsForCustomerV2Response> getEventsForCustomerV2Async(int limit, string language, authDataV1 authDataV1) {
            getEventsForCustomerV2Request inValue = new getEventsForCustomerV2Request();
            inValue.limit = limit;
            inValue.language = language;
            inValue.authDataV1 = authDataV1;
            return ((DPDInfoServicesObjEvents)(this)).getEventsForCustomerV2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<markEventsAsProcessedV1Response> DPDInfoServicesObjEvents.markEventsAsProcessedV1Async(markEventsAsProcessedV1Request request) {
            return base.Channel.markEventsAsProcessedV1Async(request);
        }
        
        public System.Threading.Tasks.Task<markEventsAsProcessedV1Response> markEventsAsProcessedV1Async(string confirmId, authDataV1 authDataV1) {
            markEventsAsProcessedV1Request inValue = new markEventsAsProcessedV1Request();
            inValue.confirmId = confirmId;
            inValue.authDataV1 = authDataV1;
            return ((DPDInfoServicesObjEvents)(this)).markEventsAsProcessedV1Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEventsForWaybillV1Response> DPDInfoServicesObjEvents.getEventsForWaybillV1Async(getEventsForWaybillV1Request request) {
            return base.Channel.getEventsForWaybillV1Async(request);
        }
        
        public System.Threading.Tasks.Task<getEventsForWaybillV1Response> getEventsForWaybillV1Async(string waybill, ZalmeMex.Logic.Commands.Courier.Dpd.eventsSelectTypeEnum eventsSelectType, string language, authDataV1 authDataV1) {
            getEventsForWaybillV1Request inValue = new getEventsForWaybillV1Request();
            inValue.waybill = waybill;
            inValue.eventsSelectType = eventsSelectType;
            inValue.language = language;
            inValue.authDataV1 = authDataV1;
            return ((DPDInfoServicesObjEvents)(this)).getEventsForWaybillV1Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEventsForCustomerV3Response> DPDInfoServicesObjEvents.getEventsForCustomerV3Async(getEventsForCustomerV3Request request) {
            return base.Channel.getEventsForCustomerV3Async(request);
        }
        
        public System.Threading.Tasks.Task<getEventsForCustomerV3Response> getEventsForCustomerV3Async(int limit, authDataV1 authDataV1) {
            getEventsForCustomerV3Request inValue = new getEventsForCustomerV3Request();
            inValue.limit = limit;
            inValue.authDataV1 = authDataV1;
            return ((DPDInfoServicesObjEvents)(this)).getEventsForCustomerV3Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEventsForCustomerV4Response> DPDInfoServicesObjEvents.getEventsForCustomerV4Async(getEventsForCustomerV4Request request) {
            return base.Channel.getEventsForCustomerV4Async(request);
        }
        
        public System.Threading.Tasks.Task<getEventsForCustomerV4Response> getEventsForCustomerV4Async(int limit, string language, authDataV1 authDataV1) {
            getEventsForCustomerV4Request inValue = new getEventsForCustomerV4Request();
            inValue.limit = limit;
            inValue.language = language;
            inValue.authDataV1 = authDataV1;
            return ((DPDInfoServicesObjEvents)(this)).getEventsForCustomerV4Async(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
    }
}
