namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ShipmentStatusRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class ShipmentStatusRequest : RequestObjectBase {
        
        private System.Collections.Generic.List<ShipmentStatusItem> ShipmentsNumbersField;
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<ShipmentStatusItem> ShipmentsNumbers {
            get {
                return this.ShipmentsNumbersField;
            }
            set {
                this.ShipmentsNumbersField = value;
            }
        }
    }
}
