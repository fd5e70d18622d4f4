namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System;
    
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RangeRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class RangeRequest : RequestObjectBase {
        
        private int DistributionChannelField;
        private int RangeField;
        private int TransportTypeField;
        
        [DataMemberAttribute()]
        public int DistributionChannel 
        {
            get {
                return this.DistributionChannelField;
            }
            set {
                this.DistributionChannelField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int Range 
        {
            get
            {
                return this.RangeField;
            }
            set 
            {
                this.RangeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int TransportType {
            get {
                return this.TransportTypeField;
            }
            set {
                this.TransportTypeField = value;
            }
        }
    }
}
