namespace ZalmeMex.Logic.Ade2Service {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    public class Ade2PortTypeClient : System.ServiceModel.ClientBase<Ade2PortType>, Ade2PortType {
        
        /// <summary>
        /// Полное описание описание методов и структур API находится в документации "Документация на WebServices 2".
        /// </summary>
        public Ade2PortTypeClient() : 
                base(Ade2PortTypeClient.GetDefaultBinding(), Ade2PortTypeClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.Ade2Port.ToString();
        }
        
        /// <summary>
        /// Полное описание описание методов и структур API находится в документации "Документация на WebServices 2".
        /// </summary>
        public Ade2PortTypeClient(EndpointConfiguration endpointConfiguration) : 
                base(Ade2PortTypeClient.GetBindingForEndpoint(endpointConfiguration), Ade2PortTypeClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// Полное описание описание методов и структур API находится в документации "Документация на WebServices 2".
        /// </summary>
        public Ade2PortTypeClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(Ade2PortTypeClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// Полное описание описание методов и структур API находится в документации "Документация на WebServices 2".
        /// </summary>
        public Ade2PortTypeClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(Ade2PortTypeClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        /// <summary>
        /// Полное описание описание методов и структур API находится в документации "Документация на WebServices 2".
        /// </summary>
        public Ade2PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<cSession> adeLoginAsync(string user_name, string user_password) {
            return base.Channel.adeLoginAsync(user_name, user_password);
        }
        
        public System.Threading.Tasks.Task<cSession> adeLogoutAsync(string session) {
            return base.Channel.adeLogoutAsync(session);
        }
        
        public System.Threading.Tasks.Task<cID> adePreparingBox_InsertAsync(string session, cConsign consign_prep_data) {
            return base.Channel.adePreparingBox_InsertAsync(session, consign_prep_data);
        }
        
        public System.Threading.Tasks.Task<cID> adePreparingBox_InsertExtAsync(string session, cConsignExt consign_prep_data) {
            return base.Channel.adePreparingBox_InsertExtAsync(session, consign_prep_data);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePreparingBox_GetConsignIDsResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adePreparingBox_GetConsignIDsAsync(ZalmeMex.Logic.Ade2Service.adePreparingBox_GetConsignIDsRequest request) {
            return base.Channel.adePreparingBox_GetConsignIDsAsync(request);
        }
        
        public System.Threading.Tasks.Task<adePreparingBox_GetConsignIDsResponse> adePreparingBox_GetConsignIDsAsync(string session, int id_start) {
            ZalmeMex.Logic.Ade2Service.adePreparingBox_GetConsignIDsRequest inValue = new ZalmeMex.Logic.Ade2Service.adePreparingBox_GetConsignIDsRequest();
            inValue.session = session;
            inValue.id_start = id_start;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adePreparingBox_GetConsignIDsAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<cID> adePreparingBox_DeleteConsignAsync(string session, int id) {
            return base.Channel.adePreparingBox_DeleteConsignAsync(session, id);
        }
        
        public System.Threading.Tasks.Task<cConsign> adePreparingBox_GetConsignAsync(string session, int id) {
            return base.Channel.adePreparingBox_GetConsignAsync(session, id);
        }
        
        public System.Threading.Tasks.Task<cLabels> adePreparingBox_GetConsignLabelsAsync(string session, int id, string mode) {
            return base.Channel.adePreparingBox_GetConsignLabelsAsync(session, id, mode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePreparingBox_GetConsignLabelsExtResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adePreparingBox_GetConsignLabelsExtAsync(ZalmeMex.Logic.Ade2Service.adePreparingBox_GetConsignLabelsExtRequest request) {
            return base.Channel.adePreparingBox_GetConsignLabelsExtAsync(request);
        }
        
        public System.Threading.Tasks.Task<adePreparingBox_GetConsignLabelsExtResponse> adePreparingBox_GetConsignLabelsExtAsync(string session, int id, string mode) {
            ZalmeMex.Logic.Ade2Service.adePreparingBox_GetConsignLabelsExtRequest inValue = new ZalmeMex.Logic.Ade2Service.adePreparingBox_GetConsignLabelsExtRequest();
            inValue.session = session;
            inValue.id = id;
            inValue.mode = mode;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adePreparingBox_GetConsignLabelsExtAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<cLabelsIdent> adePreparingBox_GetConsignDocsAsync(string session, int id, string mode) {
            return base.Channel.adePreparingBox_GetConsignDocsAsync(session, id, mode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePickup_CreateResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adePickup_CreateAsync(ZalmeMex.Logic.Ade2Service.adePickup_CreateRequest request) {
            return base.Channel.adePickup_CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<adePickup_CreateResponse> adePickup_CreateAsync(string session, int[] consigns_ids, string desc) {
            ZalmeMex.Logic.Ade2Service.adePickup_CreateRequest inValue = new ZalmeMex.Logic.Ade2Service.adePickup_CreateRequest();
            inValue.session = session;
            inValue.consigns_ids = consigns_ids;
            inValue.desc = desc;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adePickup_CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePickup_GetIDsResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adePickup_GetIDsAsync(ZalmeMex.Logic.Ade2Service.adePickup_GetIDsRequest request) {
            return base.Channel.adePickup_GetIDsAsync(request);
        }
        
        public System.Threading.Tasks.Task<adePickup_GetIDsResponse> adePickup_GetIDsAsync(string session, int id_start) {
            ZalmeMex.Logic.Ade2Service.adePickup_GetIDsRequest inValue = new ZalmeMex.Logic.Ade2Service.adePickup_GetIDsRequest();
            inValue.session = session;
            inValue.id_start = id_start;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adePickup_GetIDsAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<cPickup> adePickup_GetAsync(string session, int id) {
            return base.Channel.adePickup_GetAsync(session, id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePickup_GetConsignIDsResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adePickup_GetConsignIDsAsync(ZalmeMex.Logic.Ade2Service.adePickup_GetConsignIDsRequest request) {
            return base.Channel.adePickup_GetConsignIDsAsync(request);
        }
        
        public System.Threading.Tasks.Task<adePickup_GetConsignIDsResponse> adePickup_GetConsignIDsAsync(string session, int id, int id_start) {
            ZalmeMex.Logic.Ade2Service.adePickup_GetConsignIDsRequest inValue = new ZalmeMex.Logic.Ade2Service.adePickup_GetConsignIDsRequest();
            inValue.session = session;
            inValue.id = id;
            inValue.id_start = id_start;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adePickup_GetConsignIDsAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<cConsign> adePickup_GetConsignAsync(string session, int id) {
            return base.Channel.adePickup_GetConsignAsync(session, id);
        }
        
        public System.Threading.Tasks.Task<cReceipt> adePickup_GetReceiptAsync(string session, int id, string mode) {
            return base.Channel.adePickup_GetReceiptAsync(session, id, mode);
        }
        
        public System.Threading.Tasks.Task<cLabels> adePickup_GetLabelsAsync(string session, int id, string mode) {
            return base.Channel.adePickup_GetLabelsAsync(session, id, mode);
        }
        
        public System.Threading.Tasks.Task<cIdent> adePickup_GetIdentAsync(string session, int id) {
            return base.Channel.adePickup_GetIdentAsync(session, id);
        }
        
        public System.Threading.Tasks.Task<cLabels> adePickup_GetConsignLabelsAsync(string session, int id, string mode) {
            return base.Channel.adePickup_GetConsignLabelsAsync(session, id, mode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePickup_GetConsignLabelsExtResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adePickup_GetConsignLabelsExtAsync(ZalmeMex.Logic.Ade2Service.adePickup_GetConsignLabelsExtRequest request) {
            return base.Channel.adePickup_GetConsignLabelsExtAsync(request);
        }
        
        public System.Threading.Tasks.Task<adePickup_GetConsignLabelsExtResponse> adePickup_GetConsignLabelsExtAsync(string session, int id, string mode) {
            ZalmeMex.Logic.Ade2Service.adePickup_GetConsignLabelsExtRequest inValue = new ZalmeMex.Logic.Ade2Service.adePickup_GetConsignLabelsExtRequest();
            inValue.session = session;
            inValue.id = id;
            inValue.mode = mode;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adePickup_GetConsignLabelsExtAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<cLabels> adePickup_GetParcelLabelAsync(string session, string number, string mode) {
            return base.Channel.adePickup_GetParcelLabelAsync(session, number, mode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePickup_GetParcelsLabelsResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adePickup_GetParcelsLabelsAsync(ZalmeMex.Logic.Ade2Service.adePickup_GetParcelsLabelsRequest request) {
            return base.Channel.adePickup_GetParcelsLabelsAsync(request);
        }
        
        public System.Threading.Tasks.Task<adePickup_GetParcelsLabelsResponse> adePickup_GetParcelsLabelsAsync(string session, string[] numbers, string mode) {
            ZalmeMex.Logic.Ade2Service.adePickup_GetParcelsLabelsRequest inValue = new ZalmeMex.Logic.Ade2Service.adePickup_GetParcelsLabelsRequest();
            inValue.session = session;
            inValue.numbers = numbers;
            inValue.mode = mode;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adePickup_GetParcelsLabelsAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<cConsign> adePickup_ParcelNumberSearchAsync(string session, string number) {
            return base.Channel.adePickup_ParcelNumberSearchAsync(session, number);
        }
        
        public System.Threading.Tasks.Task<cPartnerParcelNumber> adePartner_GetParcelNumberAsync(string session, string number) {
            return base.Channel.adePartner_GetParcelNumberAsync(session, number);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adeProfile_GetIDsResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adeProfile_GetIDsAsync(ZalmeMex.Logic.Ade2Service.adeProfile_GetIDsRequest request) {
            return base.Channel.adeProfile_GetIDsAsync(request);
        }
        
        public System.Threading.Tasks.Task<adeProfile_GetIDsResponse> adeProfile_GetIDsAsync(string session) {
            ZalmeMex.Logic.Ade2Service.adeProfile_GetIDsRequest inValue = new ZalmeMex.Logic.Ade2Service.adeProfile_GetIDsRequest();
            inValue.session = session;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adeProfile_GetIDsAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<cProfile> adeProfile_GetActiveAsync(string session) {
            return base.Channel.adeProfile_GetActiveAsync(session);
        }
        
        public System.Threading.Tasks.Task<cProfile> adeProfile_ChangeAsync(string session, int id) {
            return base.Channel.adeProfile_ChangeAsync(session, id);
        }
        
        public System.Threading.Tasks.Task<cLang> adeLang_GetActiveAsync(string session) {
            return base.Channel.adeLang_GetActiveAsync(session);
        }
        
        public System.Threading.Tasks.Task<cLang> adeLang_ChangeAsync(string session, string lang) {
            return base.Channel.adeLang_ChangeAsync(session, lang);
        }
        
        public System.Threading.Tasks.Task<cStatus> adePfc_GetStatusAsync(string session) {
            return base.Channel.adePfc_GetStatusAsync(session);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePfc_GetDictionaryResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adePfc_GetDictionaryAsync(ZalmeMex.Logic.Ade2Service.adePfc_GetDictionaryRequest request) {
            return base.Channel.adePfc_GetDictionaryAsync(request);
        }
        
        public System.Threading.Tasks.Task<adePfc_GetDictionaryResponse> adePfc_GetDictionaryAsync(string session) {
            ZalmeMex.Logic.Ade2Service.adePfc_GetDictionaryRequest inValue = new ZalmeMex.Logic.Ade2Service.adePfc_GetDictionaryRequest();
            inValue.session = session;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adePfc_GetDictionaryAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<cStatus> adeSendAddr_GetStatusAsync(string session) {
            return base.Channel.adeSendAddr_GetStatusAsync(session);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adeSendAddr_GetDictionaryResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adeSendAddr_GetDictionaryAsync(ZalmeMex.Logic.Ade2Service.adeSendAddr_GetDictionaryRequest request) {
            return base.Channel.adeSendAddr_GetDictionaryAsync(request);
        }
        
        public System.Threading.Tasks.Task<adeSendAddr_GetDictionaryResponse> adeSendAddr_GetDictionaryAsync(string session) {
            ZalmeMex.Logic.Ade2Service.adeSendAddr_GetDictionaryRequest inValue = new ZalmeMex.Logic.Ade2Service.adeSendAddr_GetDictionaryRequest();
            inValue.session = session;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adeSendAddr_GetDictionaryAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<cServices> adeServices_GetAllowedAsync(string session) {
            return base.Channel.adeServices_GetAllowedAsync(session);
        }
        
        public System.Threading.Tasks.Task<cCODMax> adeServices_GetMaxCODAsync(string session) {
            return base.Channel.adeServices_GetMaxCODAsync(session);
        }
        
        public System.Threading.Tasks.Task<cParcelWeightsMax> adeServices_GetMaxParcelWeightsAsync(string session) {
            return base.Channel.adeServices_GetMaxParcelWeightsAsync(session);
        }
        
        public System.Threading.Tasks.Task<cServices> adeServices_GetGuaranteedAsync(string session, string zipcode) {
            return base.Channel.adeServices_GetGuaranteedAsync(session, zipcode);
        }
        
        public System.Threading.Tasks.Task<cCity> adeZip_GetCityAsync(string session, string country, string zipcode) {
            return base.Channel.adeZip_GetCityAsync(session, country, zipcode);
        }
        
        public System.Threading.Tasks.Task<cValue> adeOption_GetAsync(string session, string option) {
            return base.Channel.adeOption_GetAsync(session, option);
        }
        
        public System.Threading.Tasks.Task<cValue> adeOption_SetAsync(string session, string option, string value) {
            return base.Channel.adeOption_SetAsync(session, option, value);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adeParcelShop_SearchByZipResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adeParcelShop_SearchByZipAsync(ZalmeMex.Logic.Ade2Service.adeParcelShop_SearchByZipRequest request) {
            return base.Channel.adeParcelShop_SearchByZipAsync(request);
        }
        
        public System.Threading.Tasks.Task<adeParcelShop_SearchByZipResponse> adeParcelShop_SearchByZipAsync(string session, string country, string zipcode, string street) {
            ZalmeMex.Logic.Ade2Service.adeParcelShop_SearchByZipRequest inValue = new ZalmeMex.Logic.Ade2Service.adeParcelShop_SearchByZipRequest();
            inValue.session = session;
            inValue.country = country;
            inValue.zipcode = zipcode;
            inValue.street = street;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adeParcelShop_SearchByZipAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<cParcelShop> adeParcelShop_SearchByIDAsync(string session, string id) {
            return base.Channel.adeParcelShop_SearchByIDAsync(session, id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adeParcelShop_GetByCountryResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adeParcelShop_GetByCountryAsync(ZalmeMex.Logic.Ade2Service.adeParcelShop_GetByCountryRequest request) {
            return base.Channel.adeParcelShop_GetByCountryAsync(request);
        }
        
        public System.Threading.Tasks.Task<adeParcelShop_GetByCountryResponse> adeParcelShop_GetByCountryAsync(string session, string country) {
            ZalmeMex.Logic.Ade2Service.adeParcelShop_GetByCountryRequest inValue = new ZalmeMex.Logic.Ade2Service.adeParcelShop_GetByCountryRequest();
            inValue.session = session;
            inValue.country = country;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adeParcelShop_GetByCountryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adeParcelShop2_GetByCountryResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adeParcelShop2_GetByCountryAsync(ZalmeMex.Logic.Ade2Service.adeParcelShop2_GetByCountryRequest request) {
            return base.Channel.adeParcelShop2_GetByCountryAsync(request);
        }
        
        public System.Threading.Tasks.Task<adeParcelShop2_GetByCountryResponse> adeParcelShop2_GetByCountryAsync(string session, string country) {
            ZalmeMex.Logic.Ade2Service.adeParcelShop2_GetByCountryRequest inValue = new ZalmeMex.Logic.Ade2Service.adeParcelShop2_GetByCountryRequest();
            inValue.session = session;
            inValue.country = country;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adeParcelShop2_GetByCountryAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<cCustomsDecPdf> adePreparingBox_GetConsignCustomsDecAsync(string session, int id) {
            return base.Channel.adePreparingBox_GetConsignCustomsDecAsync(session, id);
        }
        
        public System.Threading.Tasks.Task<cCustomsDecPdf> adePickup_GetConsignCustomsDecAsync(string session, int id) {
            return base.Channel.adePickup_GetConsignCustomsDecAsync(session, id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Ade2Service.adePickup_GetConsignPODsResponse> ZalmeMex.Logic.Ade2Service.Ade2PortType.adePickup_GetConsignPODsAsync(ZalmeMex.Logic.Ade2Service.adePickup_GetConsignPODsRequest request) {
            return base.Channel.adePickup_GetConsignPODsAsync(request);
        }
        
        public System.Threading.Tasks.Task<adePickup_GetConsignPODsResponse> adePickup_GetConsignPODsAsync(string session, int id) {
            ZalmeMex.Logic.Ade2Service.adePickup_GetConsignPODsRequest inValue = new ZalmeMex.Logic.Ade2Service.adePickup_GetConsignPODsRequest();
            inValue.session = session;
            inValue.id = id;
            return ((ZalmeMex.Logic.Ade2Service.Ade2PortType)(this)).adePickup_GetConsignPODsAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<cPodPdf> adePOD_GetAsync(string session, string number) {
            return base.Channel.adePOD_GetAsync(session, number);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.Ade2Port)) {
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
            if ((endpointConfiguration == EndpointConfiguration.Ade2Port)) {
                return new System.ServiceModel.EndpointAddress("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return Ade2PortTypeClient.GetBindingForEndpoint(EndpointConfiguration.Ade2Port);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return Ade2PortTypeClient.GetEndpointAddress(EndpointConfiguration.Ade2Port);
        }
        
        public enum EndpointConfiguration {
            
            Ade2Port,
        }
    }
}
