namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System;
    
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ExportRequest", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class ExportRequest : RequestObjectBase {
        
        private string BurstIdField;
        private Address CoverAddressField;
        private Address DeliveryAddressField;
        private Contact DeliveryContactField;
        private int DistributionChannelField;
        private System.Collections.Generic.List<ExportItem> ExportItemsField;
        private System.Collections.Generic.List<ExportService> ExportServicesField;
        private System.Collections.Generic.List<MergedItem> MergedPackagesField;
        private bool MergedShipmentField;
        private string NoteField;
        private string NoteDriverField;
        private string PartnerNumberField;
        private System.DateTime PickUpDateField;
        private string ReferenceField;
        private string ShipmentNumberField;
        private decimal WeightField;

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
        public Address CoverAddress {
            get {
                return this.CoverAddressField;
            }
            set {
                this.CoverAddressField = value;
            }
        }
        
        [DataMemberAttribute()]
        public Address DeliveryAddress {
            get {
                return this.DeliveryAddressField;
            }
            set {
                this.DeliveryAddressField = value;
            }
        }
        
        [DataMemberAttribute()]
        public Contact DeliveryContact {
            get {
                return this.DeliveryContactField;
            }
            set {
                this.DeliveryContactField = value;
            }
        }

        [DataMemberAttribute()]
        public int DistributionChannel {
            get {
                return this.DistributionChannelField;
            }
            set {
                this.DistributionChannelField = value;
            }
        }

        [DataMemberAttribute()]
        public System.Collections.Generic.List<ExportItem> ExportItems {
            get {
                return this.ExportItemsField;
            }
            set {
                this.ExportItemsField = value;
            }
        }

        [DataMemberAttribute()]
        public System.Collections.Generic.List<ExportService> ExportServices {
            get {
                return this.ExportServicesField;
            }
            set {
                this.ExportServicesField = value;
            }
        }

        [DataMemberAttribute()]
        public System.Collections.Generic.List<MergedItem> MergedPackages {
            get {
                return this.MergedPackagesField;
            }
            set {
                this.MergedPackagesField = value;
            }
        }
        
        [DataMemberAttribute()]
        public bool MergedShipment {
            get {
                return this.MergedShipmentField;
            }
            set {
                this.MergedShipmentField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                this.NoteField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string NoteDriver {
            get {
                return this.NoteDriverField;
            }
            set {
                this.NoteDriverField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string PartnerNumber {
            get {
                return this.PartnerNumberField;
            }
            set {
                this.PartnerNumberField = value;
            }
        }

        [DataMemberAttribute()]
        public System.DateTime PickUpDate {
            get {
                return this.PickUpDateField;
            }
            set {
                this.PickUpDateField = value;
            }
        }

        [DataMemberAttribute()]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                this.ReferenceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string ShipmentNumber {
            get {
                return this.ShipmentNumberField;
            }
            set {
                this.ShipmentNumberField = value;
            }
        }

        [DataMemberAttribute()]
        public decimal Weight {
            get {
                return this.WeightField;
            }
            set {
                this.WeightField = value;
            }
        }
    }
}
