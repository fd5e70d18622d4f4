namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System;
    
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PickupInfoRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class PickupInfoRequest : RequestObjectBase {
        
        private System.DateTime DateField;
        private int DistributionChannelField;
        private bool IsOrderField;
        private string TemperatureModeField;
        
        [DataMemberAttribute(IsRequired=true)]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public int DistributionChannel {
            get {
                return this.DistributionChannelField;
            }
            set {
                this.DistributionChannelField = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public bool IsOrder {
            get {
                return this.IsOrderField;
            }
            set {
                this.IsOrderField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string TemperatureMode {
            get {
                return this.TemperatureModeField;
            }
            set {
                this.TemperatureModeField = value;
            }
        }
    }
}
