namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ResponseOfServiceRequestArrayOfServicepMtQ0fwN", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class ResponseOfServiceRequestArrayOfServicepMtQ0fwN {
        
        private string ErrorCodeField;
        private string ErrorMessageField;
        private RequestOfServiceRequestHUsxwOXq RequestField;
        private System.Collections.Generic.List<Service> ResponseObjectField;
        private ResponseStatus StatusField;
        
        [DataMemberAttribute()]
        public string ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RequestOfServiceRequestHUsxwOXq Request {
            get {
                return this.RequestField;
            }
            set {
                this.RequestField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<Service> ResponseObject {
            get {
                return this.ResponseObjectField;
            }
            set {
                this.ResponseObjectField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ResponseStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
}
