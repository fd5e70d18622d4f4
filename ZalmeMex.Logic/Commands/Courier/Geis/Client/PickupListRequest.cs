namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System;
    
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PickupListRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class PickupListRequest : RequestObjectBase {
        
        private int DistributionChannelField;
        private System.Nullable<System.DateTime> ExpeditionCreateDateField;
        private System.Collections.Generic.List<PickupListShipmItem> ShipmentsNumbersField;
        
        [DataMemberAttribute(IsRequired=true)]
        public int DistributionChannel {
            get {
                return this.DistributionChannelField;
            }
            set {
                this.DistributionChannelField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> ExpeditionCreateDate {
            get {
                return this.ExpeditionCreateDateField;
            }
            set {
                this.ExpeditionCreateDateField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<PickupListShipmItem> ShipmentsNumbers {
            get {
                return this.ShipmentsNumbersField;
            }
            set {
                this.ShipmentsNumbersField = value;
            }
        }
    }
}
