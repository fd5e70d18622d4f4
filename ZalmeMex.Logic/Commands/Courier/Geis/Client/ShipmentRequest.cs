namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System;
    
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ShipmentRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class ShipmentRequest : RequestObjectBase {
        
        private string BurstIdField;
        private System.DateTime CreatedField;
        private System.DateTime DateExpOrOrderField;
        
        [DataMemberAttribute()]
        public string BurstId {
            get {
                return this.BurstIdField;
            }
            set {
                this.BurstIdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime Created {
            get {
                return this.CreatedField;
            }
            set {
                this.CreatedField = value;
            }
        }

        [DataMemberAttribute()]
        public System.DateTime DateExpOrOrder {
            get {
                return this.DateExpOrOrderField;
            }
            set {
                this.DateExpOrOrderField = value;
            }
        }
    }
}
