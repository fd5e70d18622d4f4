namespace ZalmeMex.Logic.Suus {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class Auth {
        
        private string sessionField;
        
        private string loginField;
        
        private string passwordField;
        
        /// <remarks/>
        public string session {
            get {
                return this.sessionField;
            }
            set {
                this.sessionField = value;
            }
        }
        
        /// <remarks/>
        public string login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        /// <remarks/>
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class ColliResult {
        
        private string shipmentNoField;
        
        private string referenceField;
        
        private ReturnInfo errorField;
        
        private Colli[] colliNoField;
        
        /// <remarks/>
        public string shipmentNo {
            get {
                return this.shipmentNoField;
            }
            set {
                this.shipmentNoField = value;
            }
        }
        
        /// <remarks/>
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        public ReturnInfo error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        /// <remarks/>
        public Colli[] colliNo {
            get {
                return this.colliNoField;
            }
            set {
                this.colliNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class ReturnInfo {
        
        private bool successField;
        
        private string returnCodeField;
        
        private string returnDescField;
        
        /// <remarks/>
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public string returnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        /// <remarks/>
        public string returnDesc {
            get {
                return this.returnDescField;
            }
            set {
                this.returnDescField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class Colli {
        
        private string colliNoField;
        
        /// <remarks/>
        public string colliNo {
            get {
                return this.colliNoField;
            }
            set {
                this.colliNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class LineAddress {
        
        private string lpField;
        
        private string typeField;
        
        private string nameField;
        
        private string streetField;
        
        private string streetNoField;
        
        private string postCodeField;
        
        private string cityField;
        
        private string countryField;
        
        private System.DateTime dateFromField;
        
        private bool dateFromFieldSpecified;
        
        private string timeFromField;
        
        private string dateToField;
        
        private string timeToField;
        
        private string cargoField;
        
        private bool fullTruckField;
        
        private string symbolField;
        
        private string quantityField;
        
        private decimal weightKgField;
        
        private decimal lenghtMField;
        
        private decimal widthMField;
        
        private decimal heightMField;
        
        private decimal loadingMetersField;
        
        private string referenceField;
        
        /// <remarks/>
        public string lp {
            get {
                return this.lpField;
            }
            set {
                this.lpField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        /// <remarks/>
        public string streetNo {
            get {
                return this.streetNoField;
            }
            set {
                this.streetNoField = value;
            }
        }
        
        /// <remarks/>
        public string postCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
            }
        }
        
        /// <remarks/>
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime dateFrom {
            get {
                return this.dateFromField;
            }
            set {
                this.dateFromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool dateFromSpecified {
            get {
                return this.dateFromFieldSpecified;
            }
            set {
                this.dateFromFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string timeFrom {
            get {
                return this.timeFromField;
            }
            set {
                this.timeFromField = value;
            }
        }
        
        /// <remarks/>
        public string dateTo {
            get {
                return this.dateToField;
            }
            set {
                this.dateToField = value;
            }
        }
        
        /// <remarks/>
        public string timeTo {
            get {
                return this.timeToField;
            }
            set {
                this.timeToField = value;
            }
        }
        
        /// <remarks/>
        public string cargo {
            get {
                return this.cargoField;
            }
            set {
                this.cargoField = value;
            }
        }
        
        /// <remarks/>
        public bool fullTruck {
            get {
                return this.fullTruckField;
            }
            set {
                this.fullTruckField = value;
            }
        }
        
        /// <remarks/>
        public string symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public decimal weightKg {
            get {
                return this.weightKgField;
            }
            set {
                this.weightKgField = value;
            }
        }
        
        /// <remarks/>
        public decimal lenghtM {
            get {
                return this.lenghtMField;
            }
            set {
                this.lenghtMField = value;
            }
        }
        
        /// <remarks/>
        public decimal widthM {
            get {
                return this.widthMField;
            }
            set {
                this.widthMField = value;
            }
        }
        
        /// <remarks/>
        public decimal heightM {
            get {
                return this.heightMField;
            }
            set {
                this.heightMField = value;
            }
        }
        
        /// <remarks/>
        public decimal loadingMeters {
            get {
                return this.loadingMetersField;
            }
            set {
                this.loadingMetersField = value;
            }
        }
        
        /// <remarks/>
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class FtlOrderHeader {
        
        private string costGroupField;
        
        private string ordererIdField;
        
        private bool haccpField;
        
        private decimal freightField;
        
        private bool freightFieldSpecified;
        
        private string freightCurrencyField;
        
        private decimal goodsValueField;
        
        private bool goodsValueFieldSpecified;
        
        private string goodsCurrencyField;
        
        private string ordererField;
        
        private string reference1Field;
        
        private string reference2Field;
        
        private string payerField;
        
        private string remarksField;
        
        /// <remarks/>
        public string costGroup {
            get {
                return this.costGroupField;
            }
            set {
                this.costGroupField = value;
            }
        }
        
        /// <remarks/>
        public string ordererId {
            get {
                return this.ordererIdField;
            }
            set {
                this.ordererIdField = value;
            }
        }
        
        /// <remarks/>
        public bool haccp {
            get {
                return this.haccpField;
            }
            set {
                this.haccpField = value;
            }
        }
        
        /// <remarks/>
        public decimal freight {
            get {
                return this.freightField;
            }
            set {
                this.freightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool freightSpecified {
            get {
                return this.freightFieldSpecified;
            }
            set {
                this.freightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string freightCurrency {
            get {
                return this.freightCurrencyField;
            }
            set {
                this.freightCurrencyField = value;
            }
        }
        
        /// <remarks/>
        public decimal goodsValue {
            get {
                return this.goodsValueField;
            }
            set {
                this.goodsValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool goodsValueSpecified {
            get {
                return this.goodsValueFieldSpecified;
            }
            set {
                this.goodsValueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string goodsCurrency {
            get {
                return this.goodsCurrencyField;
            }
            set {
                this.goodsCurrencyField = value;
            }
        }
        
        /// <remarks/>
        public string orderer {
            get {
                return this.ordererField;
            }
            set {
                this.ordererField = value;
            }
        }
        
        /// <remarks/>
        public string reference1 {
            get {
                return this.reference1Field;
            }
            set {
                this.reference1Field = value;
            }
        }
        
        /// <remarks/>
        public string reference2 {
            get {
                return this.reference2Field;
            }
            set {
                this.reference2Field = value;
            }
        }
        
        /// <remarks/>
        public string payer {
            get {
                return this.payerField;
            }
            set {
                this.payerField = value;
            }
        }
        
        /// <remarks/>
        public string remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class FtlOrder {
        
        private FtlOrderHeader headerField;
        
        private LineAddress[] linesAddressField;
        
        private AdditionalService[] additionalServicesField;
        
        /// <remarks/>
        public FtlOrderHeader header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        public LineAddress[] linesAddress {
            get {
                return this.linesAddressField;
            }
            set {
                this.linesAddressField = value;
            }
        }
        
        /// <remarks/>
        public AdditionalService[] additionalServices {
            get {
                return this.additionalServicesField;
            }
            set {
                this.additionalServicesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class AdditionalService {
        
        private string symbolField;
        
        private string int01Field;
        
        private decimal decimal1Field;
        
        private bool decimal1FieldSpecified;
        
        private decimal decimal2Field;
        
        private bool decimal2FieldSpecified;
        
        private bool bool1Field;
        
        private bool bool1FieldSpecified;
        
        private bool bool2Field;
        
        private bool bool2FieldSpecified;
        
        private string char1Field;
        
        private string varchar1Field;
        
        private string varchar2Field;
        
        private string varchar3Field;
        
        private string varchar4Field;
        
        private string varchar5Field;
        
        private string varchar6Field;
        
        private string varchar7Field;
        
        private string varchar8Field;
        
        private string varchar9Field;
        
        private string varchar10Field;
        
        private string varchar11Field;
        
        private string varchar12Field;
        
        private string varchar13Field;
        
        private string varchar14Field;
        
        private string varchar15Field;
        
        /// <remarks/>
        public string symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string int01 {
            get {
                return this.int01Field;
            }
            set {
                this.int01Field = value;
            }
        }
        
        /// <remarks/>
        public decimal decimal1 {
            get {
                return this.decimal1Field;
            }
            set {
                this.decimal1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool decimal1Specified {
            get {
                return this.decimal1FieldSpecified;
            }
            set {
                this.decimal1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal decimal2 {
            get {
                return this.decimal2Field;
            }
            set {
                this.decimal2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool decimal2Specified {
            get {
                return this.decimal2FieldSpecified;
            }
            set {
                this.decimal2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool bool1 {
            get {
                return this.bool1Field;
            }
            set {
                this.bool1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool bool1Specified {
            get {
                return this.bool1FieldSpecified;
            }
            set {
                this.bool1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool bool2 {
            get {
                return this.bool2Field;
            }
            set {
                this.bool2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool bool2Specified {
            get {
                return this.bool2FieldSpecified;
            }
            set {
                this.bool2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string char1 {
            get {
                return this.char1Field;
            }
            set {
                this.char1Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar1 {
            get {
                return this.varchar1Field;
            }
            set {
                this.varchar1Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar2 {
            get {
                return this.varchar2Field;
            }
            set {
                this.varchar2Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar3 {
            get {
                return this.varchar3Field;
            }
            set {
                this.varchar3Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar4 {
            get {
                return this.varchar4Field;
            }
            set {
                this.varchar4Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar5 {
            get {
                return this.varchar5Field;
            }
            set {
                this.varchar5Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar6 {
            get {
                return this.varchar6Field;
            }
            set {
                this.varchar6Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar7 {
            get {
                return this.varchar7Field;
            }
            set {
                this.varchar7Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar8 {
            get {
                return this.varchar8Field;
            }
            set {
                this.varchar8Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar9 {
            get {
                return this.varchar9Field;
            }
            set {
                this.varchar9Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar10 {
            get {
                return this.varchar10Field;
            }
            set {
                this.varchar10Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar11 {
            get {
                return this.varchar11Field;
            }
            set {
                this.varchar11Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar12 {
            get {
                return this.varchar12Field;
            }
            set {
                this.varchar12Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar13 {
            get {
                return this.varchar13Field;
            }
            set {
                this.varchar13Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar14 {
            get {
                return this.varchar14Field;
            }
            set {
                this.varchar14Field = value;
            }
        }
        
        /// <remarks/>
        public string varchar15 {
            get {
                return this.varchar15Field;
            }
            set {
                this.varchar15Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class SeaLine {
        
        private string descriptionField;
        
        private decimal quantityField;
        
        private string symbolField;
        
        private decimal weightKgField;
        
        private decimal volumeM3Field;
        
        private bool volumeM3FieldSpecified;
        
        private string cnCodeField;
        
        private bool stackableField;
        
        private bool stackableFieldSpecified;
        
        private decimal lengthMField;
        
        private bool lengthMFieldSpecified;
        
        private decimal widthMField;
        
        private bool widthMFieldSpecified;
        
        private decimal heightMField;
        
        private bool heightMFieldSpecified;
        
        private string referenceField;
        
        private string containerTypeField;
        
        private string containerNumberField;
        
        private string remarksField;
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public decimal quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public string symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
            }
        }
        
        /// <remarks/>
        public decimal weightKg {
            get {
                return this.weightKgField;
            }
            set {
                this.weightKgField = value;
            }
        }
        
        /// <remarks/>
        public decimal volumeM3 {
            get {
                return this.volumeM3Field;
            }
            set {
                this.volumeM3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool volumeM3Specified {
            get {
                return this.volumeM3FieldSpecified;
            }
            set {
                this.volumeM3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string cnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool stackable {
            get {
                return this.stackableField;
            }
            set {
                this.stackableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool stackableSpecified {
            get {
                return this.stackableFieldSpecified;
            }
            set {
                this.stackableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal lengthM {
            get {
                return this.lengthMField;
            }
            set {
                this.lengthMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool lengthMSpecified {
            get {
                return this.lengthMFieldSpecified;
            }
            set {
                this.lengthMFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal widthM {
            get {
                return this.widthMField;
            }
            set {
                this.widthMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool widthMSpecified {
            get {
                return this.widthMFieldSpecified;
            }
            set {
                this.widthMFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal heightM {
            get {
                return this.heightMField;
            }
            set {
                this.heightMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool heightMSpecified {
            get {
                return this.heightMFieldSpecified;
            }
            set {
                this.heightMFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        public string containerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }
        
        /// <remarks/>
        public string containerNumber {
            get {
                return this.containerNumberField;
            }
            set {
                this.containerNumberField = value;
            }
        }
        
        /// <remarks/>
        public string remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class SeaOrderHeader {
        
        private string referenceField;
        
        private string reference2Field;
        
        private string orderTypeField;
        
        private System.DateTime readyDateField;
        
        private bool readyDateFieldSpecified;
        
        private string incotermsField;
        
        private string incotermsSiteField;
        
        private string costGroupField;
        
        private string orderIdField;
        
        private string ordererField;
        
        private string payerField;
        
        private string branchField;
        
        private string departmentField;
        
        private string wSKField;
        
        private string billOfLadingField;
        
        private decimal goodsValueField;
        
        private bool goodsValueFieldSpecified;
        
        private string mBLField;
        
        private string hBLField;
        
        private string portOfLoadingField;
        
        private string portOfUnloadingField;
        
        private string remarksField;
        
        /// <remarks/>
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        public string reference2 {
            get {
                return this.reference2Field;
            }
            set {
                this.reference2Field = value;
            }
        }
        
        /// <remarks/>
        public string orderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime readyDate {
            get {
                return this.readyDateField;
            }
            set {
                this.readyDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool readyDateSpecified {
            get {
                return this.readyDateFieldSpecified;
            }
            set {
                this.readyDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string incoterms {
            get {
                return this.incotermsField;
            }
            set {
                this.incotermsField = value;
            }
        }
        
        /// <remarks/>
        public string incotermsSite {
            get {
                return this.incotermsSiteField;
            }
            set {
                this.incotermsSiteField = value;
            }
        }
        
        /// <remarks/>
        public string costGroup {
            get {
                return this.costGroupField;
            }
            set {
                this.costGroupField = value;
            }
        }
        
        /// <remarks/>
        public string orderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        /// <remarks/>
        public string orderer {
            get {
                return this.ordererField;
            }
            set {
                this.ordererField = value;
            }
        }
        
        /// <remarks/>
        public string payer {
            get {
                return this.payerField;
            }
            set {
                this.payerField = value;
            }
        }
        
        /// <remarks/>
        public string branch {
            get {
                return this.branchField;
            }
            set {
                this.branchField = value;
            }
        }
        
        /// <remarks/>
        public string department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        /// <remarks/>
        public string WSK {
            get {
                return this.wSKField;
            }
            set {
                this.wSKField = value;
            }
        }
        
        /// <remarks/>
        public string billOfLading {
            get {
                return this.billOfLadingField;
            }
            set {
                this.billOfLadingField = value;
            }
        }
        
        /// <remarks/>
        public decimal goodsValue {
            get {
                return this.goodsValueField;
            }
            set {
                this.goodsValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool goodsValueSpecified {
            get {
                return this.goodsValueFieldSpecified;
            }
            set {
                this.goodsValueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string MBL {
            get {
                return this.mBLField;
            }
            set {
                this.mBLField = value;
            }
        }
        
        /// <remarks/>
        public string HBL {
            get {
                return this.hBLField;
            }
            set {
                this.hBLField = value;
            }
        }
        
        /// <remarks/>
        public string portOfLoading {
            get {
                return this.portOfLoadingField;
            }
            set {
                this.portOfLoadingField = value;
            }
        }
        
        /// <remarks/>
        public string portOfUnloading {
            get {
                return this.portOfUnloadingField;
            }
            set {
                this.portOfUnloadingField = value;
            }
        }
        
        /// <remarks/>
        public string remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="cw")]
    public class SeaOrder {
        
        private SeaOrderHeader headerField;
        
        private Address loadingAddressField;
        
        private Address unloadingAddressField;
        
        private Address shipperField;
        
        private Address consigneeField;
        
        private SeaLine[] seaLinesField;
        
        private AdditionalService[] additionalServicesField;
        
        /// <remarks/>
        public SeaOrderHeader header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        public Address loadingAddress {
            get {
                return this.loadingAddressField;
            }
            set {
                this.loadingAddressField = value;
            }
        }
        
        /// <remarks/>
        public Address unloadingAddress {
            get {
                return this.unloadingAddressField;
            }
            set {
                this.unloadingAddressField = value;
            }
        }
        
        /// <remarks/>
        public Address shipper {
            get {
                return this.shipperField;
            }
            set {
                this.shipperField = value;
            }
        }
        
        /// <remarks/>
        public Address consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }
        
        /// <remarks/>
        public SeaLine[] seaLines {
            get {
                return this.seaLinesField;
            }
            set {
                this.seaLinesField = value;
            }
        }
        
        /// <remarks/>
        public AdditionalService[] additionalServices {
            get {
                return this.additionalServicesField;
            }
            set {
                this.additionalServicesField = value;
            }
        }
    }
}
