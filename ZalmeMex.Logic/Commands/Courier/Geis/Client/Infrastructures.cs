namespace ZalmeMex.Logic.Commands.Courier.Geis.Client
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System;
    
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="Contact", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class Contact {
        
        private string EmailField;
        private string FullNameField;
        private string PhoneField;
        
        [DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                this.FullNameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                this.PhoneField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PickUpItem", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class PickUpItem {
        
        private int CountItemsField;
        private string ReferenceField;
        private string TypeField;
        private decimal WeightField;
        
        [DataMemberAttribute()]
        public int CountItems {
            get {
                return this.CountItemsField;
            }
            set {
                this.CountItemsField = value;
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
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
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
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="Address", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class Address {
        
        private string CityField;
        private string CountryField;
        private string NameField;
        private string Name2Field;
        private string StreetField;
        private string ZipCodeField;
        
        [DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                this.CountryField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Name2 {
            get {
                return this.Name2Field;
            }
            set {
                this.Name2Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Street {
            get {
                return this.StreetField;
            }
            set {
                this.StreetField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                this.ZipCodeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ExportItem", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class ExportItem {
        
        private int CountItemsField;
        private string DescriptionField;
        private string DimensionsField;
        private System.Nullable<double> HeightField;
        private System.Nullable<double> LengthField;
        private string ReferenceField;
        private string TypeField;
        private decimal VolumeField;
        private decimal WeightField;
        private System.Nullable<double> WidthField;
        
        [DataMemberAttribute()]
        public int CountItems {
            get {
                return this.CountItemsField;
            }
            set {
                this.CountItemsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Dimensions {
            get {
                return this.DimensionsField;
            }
            set {
                this.DimensionsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<double> Height {
            get {
                return this.HeightField;
            }
            set {
                this.HeightField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<double> Length {
            get {
                return this.LengthField;
            }
            set {
                this.LengthField = value;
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
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }

        [DataMemberAttribute()]
        public decimal Volume {
            get {
                return this.VolumeField;
            }
            set {
                this.VolumeField = value;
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
        
        [DataMemberAttribute()]
        public System.Nullable<double> Width {
            get {
                return this.WidthField;
            }
            set {
                this.WidthField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ExportService", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class ExportService {
        
        private string CodeField;
        private string Parameter_1Field;
        private string Parameter_2Field;
        private string Parameter_3Field;
        private string Parameter_4Field;
        private string Parameter_5Field;
        private string Parameter_6Field;
        private string Parameter_7Field;
        private string Parameter_8Field;
        private System.Collections.Generic.List<RODParameter> RODParametersField;
        
        [DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Parameter_1 {
            get {
                return this.Parameter_1Field;
            }
            set {
                this.Parameter_1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Parameter_2 {
            get {
                return this.Parameter_2Field;
            }
            set {
                this.Parameter_2Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Parameter_3 {
            get {
                return this.Parameter_3Field;
            }
            set {
                this.Parameter_3Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Parameter_4 {
            get {
                return this.Parameter_4Field;
            }
            set {
                this.Parameter_4Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Parameter_5 {
            get {
                return this.Parameter_5Field;
            }
            set {
                this.Parameter_5Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Parameter_6 {
            get {
                return this.Parameter_6Field;
            }
            set {
                this.Parameter_6Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Parameter_7 {
            get {
                return this.Parameter_7Field;
            }
            set {
                this.Parameter_7Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Parameter_8 {
            get {
                return this.Parameter_8Field;
            }
            set {
                this.Parameter_8Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<RODParameter> RODParameters {
            get {
                return this.RODParametersField;
            }
            set {
                this.RODParametersField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MergedItem", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class MergedItem {
        
        private string NoteField;
        private string PackNumberField;
        private string PartnerNumberField;
        private decimal WeightField;
        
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
        public string PackNumber {
            get {
                return this.PackNumberField;
            }
            set {
                this.PackNumberField = value;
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
        public decimal Weight {
            get {
                return this.WeightField;
            }
            set {
                this.WeightField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RODParameter", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class RODParameter {
        
        private string NameField;
        private string TypeField;
        
        [DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="LabelItem", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class LabelItem {
        
        private string ShipmentNumberField;
        
        [DataMemberAttribute()]
        public string ShipmentNumber {
            get {
                return this.ShipmentNumberField;
            }
            set {
                this.ShipmentNumberField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ShipmentStatusItem", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class ShipmentStatusItem {
        
        private string ShipmentNumberField;
        
        [DataMemberAttribute()]
        public string ShipmentNumber {
            get {
                return this.ShipmentNumberField;
            }
            set {
                this.ShipmentNumberField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PickupListShipmItem", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class PickupListShipmItem {
        
        private string ShipmentNumberField;
        
        [DataMemberAttribute()]
        public string ShipmentNumber {
            get {
                return this.ShipmentNumberField;
            }
            set {
                this.ShipmentNumberField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="DeleteShipmentItem", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    public partial class DeleteShipmentItem {
        
        private int DistributionChannelField;
        private string ShipmentNumberField;
        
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
        public string ShipmentNumber {
            get {
                return this.ShipmentNumberField;
            }
            set {
                this.ShipmentNumberField = value;
            }
        }
    }
}
