namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="LabelRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class LabelRequest : RequestObjectBase {
        
        private int DistributionChannelField;
        private int FormatField;
        private int PositionField;
        private int ResolutionField;
        private System.Collections.Generic.List<LabelItem> ShipmentNumbersField;
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public int Format 
        {
            get 
            {
                return this.FormatField;
            }
            set 
            {
                this.FormatField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int Position 
        {
            get 
            {
                return this.PositionField;
            }
            set 
            {
                this.PositionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int Resolution 
        {
            get 
            {
                return this.ResolutionField;
            }
            set 
            {
                this.ResolutionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<LabelItem> ShipmentNumbers {
            get {
                return this.ShipmentNumbersField;
            }
            set {
                this.ShipmentNumbersField = value;
            }
        }
    }
}
