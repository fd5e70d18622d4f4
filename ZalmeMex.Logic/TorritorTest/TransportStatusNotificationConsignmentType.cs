using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ZalmeMex.Logic.TorritorTest
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:gs1:ecom:transport_status_notification:xsd:3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransportStatusNotificationConsignmentType : ConsignmentIdentificationType
    {
        private ConsignmentIdentificationType parentConsignmentField;

        private CargoTypeCodeType cargoTypeCodeField;

        private Description70Type cargoTypeDescriptionField;

        private TransactionalPartyType consignorField;

        private TransactionalPartyType consigneeField;

        private ShipmentIdentificationType[] includedShipmentField;

        private TransportEquipmentType[] includedTransportEquipmentField;

        private LogisticUnitIdentificationType[] includedLogisticUnitField;

        private TransportReferenceType[] transportReferenceField;

        private TransportStatusType[] transportStatusField;

        private TransportStatusNotificationTransportMovementType[] transportStatusNotificationTransportMovementField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConsignmentIdentificationType parentConsignment
        {
            get
            {
                return this.parentConsignmentField;
            }
            set
            {
                this.parentConsignmentField = value;
                this.RaisePropertyChanged("parentConsignment");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CargoTypeCodeType cargoTypeCode
        {
            get
            {
                return this.cargoTypeCodeField;
            }
            set
            {
                this.cargoTypeCodeField = value;
                this.RaisePropertyChanged("cargoTypeCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Description70Type cargoTypeDescription
        {
            get
            {
                return this.cargoTypeDescriptionField;
            }
            set
            {
                this.cargoTypeDescriptionField = value;
                this.RaisePropertyChanged("cargoTypeDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransactionalPartyType consignor
        {
            get
            {
                return this.consignorField;
            }
            set
            {
                this.consignorField = value;
                this.RaisePropertyChanged("consignor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransactionalPartyType consignee
        {
            get
            {
                return this.consigneeField;
            }
            set
            {
                this.consigneeField = value;
                this.RaisePropertyChanged("consignee");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("includedShipment", Order = 5, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShipmentIdentificationType[] includedShipment
        {
            get
            {
                return this.includedShipmentField;
            }
            set
            {
                this.includedShipmentField = value;
                this.RaisePropertyChanged("includedShipment");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("includedTransportEquipment", Order = 6, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransportEquipmentType[] includedTransportEquipment
        {
            get
            {
                return this.includedTransportEquipmentField;
            }
            set
            {
                this.includedTransportEquipmentField = value;
                this.RaisePropertyChanged("includedTransportEquipment");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("includedLogisticUnit", Order = 7, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LogisticUnitIdentificationType[] includedLogisticUnit
        {
            get
            {
                return this.includedLogisticUnitField;
            }
            set
            {
                this.includedLogisticUnitField = value;
                this.RaisePropertyChanged("includedLogisticUnit");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("transportReference", Order = 8, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransportReferenceType[] transportReference
        {
            get
            {
                return this.transportReferenceField;
            }
            set
            {
                this.transportReferenceField = value;
                this.RaisePropertyChanged("transportReference");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("transportStatus", Order = 9, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransportStatusType[] transportStatus
        {
            get
            {
                return this.transportStatusField;
            }
            set
            {
                this.transportStatusField = value;
                this.RaisePropertyChanged("transportStatus");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("transportStatusNotificationTransportMovement", Order = 10, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransportStatusNotificationTransportMovementType[] transportStatusNotificationTransportMovement
        {
            get
            {
                return this.transportStatusNotificationTransportMovementField;
            }
            set
            {
                this.transportStatusNotificationTransportMovementField = value;
                this.RaisePropertyChanged("transportStatusNotificationTransportMovement");
            }
        }
    }
}
