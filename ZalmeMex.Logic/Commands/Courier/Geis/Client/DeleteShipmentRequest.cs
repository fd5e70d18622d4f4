namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="DeleteShipmentRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class DeleteShipmentRequest : RequestObjectBase {
        
        private System.Collections.Generic.List<DeleteShipmentItem> ShipmentsNumbersField;
        
        [DataMemberAttribute(IsRequired=true)]
        public System.Collections.Generic.List<DeleteShipmentItem> ShipmentsNumbers {
            get {
                return this.ShipmentsNumbersField;
            }
            set {
                this.ShipmentsNumbersField = value;
            }
        }
    }
}
