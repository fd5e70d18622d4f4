using System.ServiceModel;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using Language = ZalmeMex.ServiceInterfaces.CourierService.GeisLanguage;

namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestOfServiceRequestHUsxwOXq", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class RequestOfServiceRequestHUsxwOXq
    {
        
        private RequestHeader HeaderField;
        
        private ServiceRequest RequestObjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public RequestHeader Header
        {
            get
            {
                return this.HeaderField;
            }
            set
            {
                this.HeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ServiceRequest RequestObject
        {
            get
            {
                return this.RequestObjectField;
            }
            set
            {
                this.RequestObjectField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestHeader", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class RequestHeader
    {
        
        private string CustomerCodeField;
        
        private Language LanguageField;
        
        private string PasswordField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCode
        {
            get
            {
                return this.CustomerCodeField;
            }
            set
            {
                this.CustomerCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Language Language
        {
            get
            {
                return this.LanguageField;
            }
            set
            {
                this.LanguageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password
        {
            get
            {
                return this.PasswordField;
            }
            set
            {
                this.PasswordField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class ServiceRequest : RequestObjectBase
    {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GServiceObject", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestObjectBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddServiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StatusRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WrapRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeliveryRoutingRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShipmentReqeust))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RouteTableRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PickUpRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RangeRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LabelRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShipmentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShipmentStatusRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PickupListRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteShipmentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RangeDetailRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PickupInfoRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceRequest))]
    public partial class GServiceObject
    {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestObjectBase", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddServiceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StatusRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WrapRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeliveryRoutingRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShipmentReqeust))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RouteTableRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PickUpRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RangeRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LabelRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShipmentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ShipmentStatusRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PickupListRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteShipmentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RangeDetailRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PickupInfoRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceRequest))]
    public partial class RequestObjectBase : GServiceObject
    {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddServiceRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class AddServiceRequest : RequestObjectBase
    {
        
        private string DeliveryCountryField;
        
        private string ServiceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryCountry
        {
            get
            {
                return this.DeliveryCountryField;
            }
            set
            {
                this.DeliveryCountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Service
        {
            get
            {
                return this.ServiceField;
            }
            set
            {
                this.ServiceField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class StatusRequest : RequestObjectBase
    {
        
        private int DistributionChannelField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DistributionChannel
        {
            get
            {
                return this.DistributionChannelField;
            }
            set
            {
                this.DistributionChannelField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WrapRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class WrapRequest : RequestObjectBase
    {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeliveryRoutingRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class DeliveryRoutingRequest : RequestObjectBase
    {
        
        private string CountryInField;
        
        private string CountryOutField;
        
        private int DistributionChannelField;
        
        private string TemperatureModeField;
        
        private string ZipCodeInField;
        
        private string ZipCodeOutField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryIn
        {
            get
            {
                return this.CountryInField;
            }
            set
            {
                this.CountryInField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryOut
        {
            get
            {
                return this.CountryOutField;
            }
            set
            {
                this.CountryOutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DistributionChannel
        {
            get
            {
                return this.DistributionChannelField;
            }
            set
            {
                this.DistributionChannelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TemperatureMode
        {
            get
            {
                return this.TemperatureModeField;
            }
            set
            {
                this.TemperatureModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCodeIn
        {
            get
            {
                return this.ZipCodeInField;
            }
            set
            {
                this.ZipCodeInField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCodeOut
        {
            get
            {
                return this.ZipCodeOutField;
            }
            set
            {
                this.ZipCodeOutField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShipmentReqeust", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class ShipmentReqeust : RequestObjectBase
    {
        
        private int DistributionChannelField;
        
        private string ShipmentNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DistributionChannel
        {
            get
            {
                return this.DistributionChannelField;
            }
            set
            {
                this.DistributionChannelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipmentNumber
        {
            get
            {
                return this.ShipmentNumberField;
            }
            set
            {
                this.ShipmentNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteTableRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class RouteTableRequest : RequestObjectBase
    {
        
        private int DistributionChannelField;
        
        private System.DateTime ValidDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DistributionChannel
        {
            get
            {
                return this.DistributionChannelField;
            }
            set
            {
                this.DistributionChannelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ValidDate
        {
            get
            {
                return this.ValidDateField;
            }
            set
            {
                this.ValidDateField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PickUpRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class PickUpRequest : RequestObjectBase
    {
        
        private Contact ContactField;
        
        private int CountItemsField;
        
        private System.DateTime DateFromField;
        
        private System.Nullable<System.DateTime> DateToField;
        
        private int DistributionChannelField;
        
        private string NoteField;
        
        private System.Collections.Generic.List<PickUpItem> PickUpItemsField;
        
        private string TemperatureModeField;
        
        private decimal TotalWeightField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Contact Contact
        {
            get
            {
                return this.ContactField;
            }
            set
            {
                this.ContactField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountItems
        {
            get
            {
                return this.CountItemsField;
            }
            set
            {
                this.CountItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateFrom
        {
            get
            {
                return this.DateFromField;
            }
            set
            {
                this.DateFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateTo
        {
            get
            {
                return this.DateToField;
            }
            set
            {
                this.DateToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DistributionChannel
        {
            get
            {
                return this.DistributionChannelField;
            }
            set
            {
                this.DistributionChannelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note
        {
            get
            {
                return this.NoteField;
            }
            set
            {
                this.NoteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<PickUpItem> PickUpItems
        {
            get
            {
                return this.PickUpItemsField;
            }
            set
            {
                this.PickUpItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TemperatureMode
        {
            get
            {
                return this.TemperatureModeField;
            }
            set
            {
                this.TemperatureModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalWeight
        {
            get
            {
                return this.TotalWeightField;
            }
            set
            {
                this.TotalWeightField = value;
            }
        }
    }
}
