#pragma warning disable 1591

namespace ZalmeMex.Logic.Suus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class Address {
        
        private string nameField;
        
        private string streetField;
        
        private string streetNoField;
        
        private string postCodeField;
        
        private string cityField;
        
        private string countryField;
        
        private string emailField;
        
        private string phoneField;
        
        private string mobilePhoneField;
        
        private string personField;

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }

        public string streetNo {
            get {
                return this.streetNoField;
            }
            set {
                this.streetNoField = value;
            }
        }

        public string postCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
            }
        }

        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }

        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute("e-mail")]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }

        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }

        public string mobilePhone {
            get {
                return this.mobilePhoneField;
            }
            set {
                this.mobilePhoneField = value;
            }
        }

        public string person {
            get {
                return this.personField;
            }
            set {
                this.personField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class AirOrderHeader {
        
        private string referenceField;
        
        private System.DateTime loadingDateField;
        
        private bool loadingDateFieldSpecified;
        
        private System.DateTime unloadingDateField;
        
        private bool unloadingDateFieldSpecified;
        
        private string descriptionOfGoodsField;
        
        private string remarksField;
        
        private string incotermsField;
        
        private string costGroupField;
        
        private string orderIdField;
        
        private string ordererField;
        
        private string branchField;
        
        private string departmentField;
        
        private string mawbField;
        
        private string hawbField;

        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime loadingDate {
            get {
                return this.loadingDateField;
            }
            set {
                this.loadingDateField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool loadingDateSpecified {
            get {
                return this.loadingDateFieldSpecified;
            }
            set {
                this.loadingDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime unloadingDate {
            get {
                return this.unloadingDateField;
            }
            set {
                this.unloadingDateField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool unloadingDateSpecified {
            get {
                return this.unloadingDateFieldSpecified;
            }
            set {
                this.unloadingDateFieldSpecified = value;
            }
        }

        public string descriptionOfGoods {
            get {
                return this.descriptionOfGoodsField;
            }
            set {
                this.descriptionOfGoodsField = value;
            }
        }

        public string remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }

        public string incoterms {
            get {
                return this.incotermsField;
            }
            set {
                this.incotermsField = value;
            }
        }

        public string costGroup {
            get {
                return this.costGroupField;
            }
            set {
                this.costGroupField = value;
            }
        }

        public string orderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }

        public string orderer {
            get {
                return this.ordererField;
            }
            set {
                this.ordererField = value;
            }
        }

        public string branch {
            get {
                return this.branchField;
            }
            set {
                this.branchField = value;
            }
        }

        public string department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }

        public string mawb {
            get {
                return this.mawbField;
            }
            set {
                this.mawbField = value;
            }
        }

        public string hawb {
            get {
                return this.hawbField;
            }
            set {
                this.hawbField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class AirOrder {
        
        private AirOrderHeader headerField;
        
        private Address loadingAddressField;
        
        private Address unloadingAddressField;
        
        private Address shipperField;
        
        private Address consigneeField;
        
        private Package[] packagesField;
        
        private AdditionalService[] additionalServicesField;

        public AirOrderHeader header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }

        public Address loadingAddress {
            get {
                return this.loadingAddressField;
            }
            set {
                this.loadingAddressField = value;
            }
        }

        public Address unloadingAddress {
            get {
                return this.unloadingAddressField;
            }
            set {
                this.unloadingAddressField = value;
            }
        }

        public Address shipper {
            get {
                return this.shipperField;
            }
            set {
                this.shipperField = value;
            }
        }

        public Address consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }

        public Package[] packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
            }
        }

        public AdditionalService[] additionalServices {
            get {
                return this.additionalServicesField;
            }
            set {
                this.additionalServicesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class Package {
        
        private string symbolField;
        
        private string quantityField;
        
        private decimal weightKgField;
        
        private string lenghtCmField;
        
        private string widthCmField;
        
        private string heightCmField;
        
        private string returnableField;
        
        private string stackableField;

        public string symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        public decimal weightKg {
            get {
                return this.weightKgField;
            }
            set {
                this.weightKgField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string lenghtCm {
            get {
                return this.lenghtCmField;
            }
            set {
                this.lenghtCmField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string widthCm {
            get {
                return this.widthCmField;
            }
            set {
                this.widthCmField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string heightCm {
            get {
                return this.heightCmField;
            }
            set {
                this.heightCmField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string returnable {
            get {
                return this.returnableField;
            }
            set {
                this.returnableField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string stackable {
            get {
                return this.stackableField;
            }
            set {
                this.stackableField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class ErrorCodesResult {
        
        private string codeField;
        
        private string messageField;

        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class OrderHeader {
        
        private string referenceField;
        
        private System.DateTime loadingDateField;
        
        private bool loadingDateFieldSpecified;
        
        private System.DateTime unloadingDateField;
        
        private bool unloadingDateFieldSpecified;
        
        private string descriptionOfGoodsField;
        
        private string remarksField;
        
        private string incotermsField;
        
        private string costGroupField;
        
        private string freightField;
        
        private string currencyField;
        
        private string categoryField;
        
        private string orderTypeField;

        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime loadingDate {
            get {
                return this.loadingDateField;
            }
            set {
                this.loadingDateField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool loadingDateSpecified {
            get {
                return this.loadingDateFieldSpecified;
            }
            set {
                this.loadingDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime unloadingDate {
            get {
                return this.unloadingDateField;
            }
            set {
                this.unloadingDateField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool unloadingDateSpecified {
            get {
                return this.unloadingDateFieldSpecified;
            }
            set {
                this.unloadingDateFieldSpecified = value;
            }
        }

        public string descriptionOfGoods {
            get {
                return this.descriptionOfGoodsField;
            }
            set {
                this.descriptionOfGoodsField = value;
            }
        }

        public string remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }

        public string incoterms {
            get {
                return this.incotermsField;
            }
            set {
                this.incotermsField = value;
            }
        }

        public string costGroup {
            get {
                return this.costGroupField;
            }
            set {
                this.costGroupField = value;
            }
        }

        public string freight {
            get {
                return this.freightField;
            }
            set {
                this.freightField = value;
            }
        }

        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }

        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }

        public string orderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class Order {
        
        private OrderHeader headerField;
        
        private Address loadingAddressField;
        
        private Address unloadingAddressField;
        
        private Address shipperField;
        
        private Address consigneeField;
        
        private Package[] packagesField;
        
        private AdditionalService[] additionalServicesField;

        public OrderHeader header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }

        public Address loadingAddress {
            get {
                return this.loadingAddressField;
            }
            set {
                this.loadingAddressField = value;
            }
        }

        public Address unloadingAddress {
            get {
                return this.unloadingAddressField;
            }
            set {
                this.unloadingAddressField = value;
            }
        }

        public Address shipper {
            get {
                return this.shipperField;
            }
            set {
                this.shipperField = value;
            }
        }

        public Address consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }

        public Package[] packages {
            get {
                return this.packagesField;
            }
            set {
                this.packagesField = value;
            }
        }

        public AdditionalService[] additionalServices {
            get {
                return this.additionalServicesField;
            }
            set {
                this.additionalServicesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class Event {
        
        private string codeField;
        
        private string descriptionField;
        
        private string locationField;
        
        private System.DateTime dateField;
        
        private System.DateTime timeField;
        
        private string additionalInfoField;

        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(DataType="time")]
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        public string additionalInfo {
            get {
                return this.additionalInfoField;
            }
            set {
                this.additionalInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class ShipmentsResult {
        
        private string shipmentNoField;
        
        private string referenceField;
        
        private ReturnInfo errorField;
        
        private Event[] eventsField;

        public string shipmentNo {
            get {
                return this.shipmentNoField;
            }
            set {
                this.shipmentNoField = value;
            }
        }

        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }

        public ReturnInfo error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }

        public Event[] events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class Shipment {
        
        private string shipmentNoField;
        
        private string referenceField;

        public string shipmentNo {
            get {
                return this.shipmentNoField;
            }
            set {
                this.shipmentNoField = value;
            }
        }

        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEvents", WrapperNamespace="cw", IsWrapped=true)]
    public class getEventsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public Shipment[] shipments;

        public getEventsRequest() {
        }
        
        public getEventsRequest(Auth auth, Shipment[] shipments) {
            this.auth = auth;
            this.shipments = shipments;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEventsResponse", WrapperNamespace="cw", IsWrapped=true)]
    public class getEventsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ReturnInfo result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ShipmentsResult[] shipments;

        public getEventsResponse() {
        }
        
        public getEventsResponse(ReturnInfo result, ShipmentsResult[] shipments) {
            this.result = result;
            this.shipments = shipments;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addOrder", WrapperNamespace="cw", IsWrapped=true)]
    public class addOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public Order order;

        public addOrderRequest() {
        }
        
        public addOrderRequest(Auth auth, Order order) {
            this.auth = auth;
            this.order = order;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addOrderResponse", WrapperNamespace="cw", IsWrapped=true)]
    public class addOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ReturnInfo result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ErrorCodesResult[] errorCodes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string shipmentNo;

        public addOrderResponse() {
        }
        
        public addOrderResponse(ReturnInfo result, ErrorCodesResult[] errorCodes, string shipmentNo) {
            this.result = result;
            this.errorCodes = errorCodes;
            this.shipmentNo = shipmentNo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addAirOrder", WrapperNamespace="cw", IsWrapped=true)]
    public class addAirOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public AirOrder order;

        public addAirOrderRequest() {
        }
        
        public addAirOrderRequest(Auth auth, AirOrder order) {
            this.auth = auth;
            this.order = order;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addAirOrderResponse", WrapperNamespace="cw", IsWrapped=true)]
    public class addAirOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ReturnInfo result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ErrorCodesResult[] errorCodes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string shipmentNo;

        public addAirOrderResponse() {
        }
        
        public addAirOrderResponse(ReturnInfo result, ErrorCodesResult[] errorCodes, string shipmentNo) {
            this.result = result;
            this.errorCodes = errorCodes;
            this.shipmentNo = shipmentNo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addSeaOrder", WrapperNamespace="cw", IsWrapped=true)]
    public class addSeaOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public SeaOrder order;

        public addSeaOrderRequest() {
        }
        
        public addSeaOrderRequest(Auth auth, SeaOrder order) {
            this.auth = auth;
            this.order = order;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addSeaOrderResponse", WrapperNamespace="cw", IsWrapped=true)]
    public class addSeaOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ReturnInfo result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ErrorCodesResult[] errorCodes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string shipmentNo;

        public addSeaOrderResponse() {
        }
        
        public addSeaOrderResponse(ReturnInfo result, ErrorCodesResult[] errorCodes, string shipmentNo) {
            this.result = result;
            this.errorCodes = errorCodes;
            this.shipmentNo = shipmentNo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addFtlOrder", WrapperNamespace="cw", IsWrapped=true)]
    public class addFtlOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public FtlOrder order;

        public addFtlOrderRequest() {
        }
        
        public addFtlOrderRequest(Auth auth, FtlOrder order) {
            this.auth = auth;
            this.order = order;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addFtlOrderResponse", WrapperNamespace="cw", IsWrapped=true)]
    public class addFtlOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ReturnInfo result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ErrorCodesResult[] errorCodes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string shipmentNo;

        public addFtlOrderResponse() {
        }
        
        public addFtlOrderResponse(ReturnInfo result, ErrorCodesResult[] errorCodes, string shipmentNo) {
            this.result = result;
            this.errorCodes = errorCodes;
            this.shipmentNo = shipmentNo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocument", WrapperNamespace="cw", IsWrapped=true)]
    public class getDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string document;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string shipmentNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string masterNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public Colli[] colliNo;

        public getDocumentRequest() {
        }
        
        public getDocumentRequest(Auth auth, string document, string shipmentNo, string reference, string masterNo, Colli[] colliNo) {
            this.auth = auth;
            this.document = document;
            this.shipmentNo = shipmentNo;
            this.reference = reference;
            this.masterNo = masterNo;
            this.colliNo = colliNo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentResponse", WrapperNamespace="cw", IsWrapped=true)]
    public class getDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ReturnInfo result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string shipmentNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string masterNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string document;

        public getDocumentResponse() {
        }
        
        public getDocumentResponse(ReturnInfo result, string shipmentNo, string reference, string masterNo, string document) {
            this.result = result;
            this.shipmentNo = shipmentNo;
            this.reference = reference;
            this.masterNo = masterNo;
            this.document = document;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getColliNo", WrapperNamespace="cw", IsWrapped=true)]
    public class getColliNoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public Shipment[] shipments;

        public getColliNoRequest() {
        }
        
        public getColliNoRequest(Auth auth, Shipment[] shipments) {
            this.auth = auth;
            this.shipments = shipments;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getColliNoResponse", WrapperNamespace="cw", IsWrapped=true)]
    public class getColliNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public ReturnInfo result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ColliResult[] shipments;

        public getColliNoResponse() {
        }
        
        public getColliNoResponse(ReturnInfo result, ColliResult[] shipments) {
            this.result = result;
            this.shipments = shipments;
        }
    }
}

#pragma warning restore 1591
