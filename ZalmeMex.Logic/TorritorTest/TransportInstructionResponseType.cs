using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ZalmeMex.Logic.TorritorTest
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:gs1:ecom:transport_instruction_response:xsd:3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransportInstructionResponseType : EcomDocumentType
    {
        private EntityIdentificationType transportInstructionResponseIdentificationField;

        private TransportInstructionResponseTypeEnumerationType responseTypeField;

        private TransactionalPartyType logisticServicesSellerField;

        private TransactionalPartyType logisticServicesBuyerField;

        private TransactionalPartyType billToField;

        private DocumentReferenceType transportInstructionField;

        private TransportInstructionConsignmentType[] transportInstructionConsignmentField;

        private TransportInstructionShipmentResponseType[] transportInstructionShipmentField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EntityIdentificationType transportInstructionResponseIdentification
        {
            get
            {
                return this.transportInstructionResponseIdentificationField;
            }
            set
            {
                this.transportInstructionResponseIdentificationField = value;
                this.RaisePropertyChanged("transportInstructionResponseIdentification");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransportInstructionResponseTypeEnumerationType responseType
        {
            get
            {
                return this.responseTypeField;
            }
            set
            {
                this.responseTypeField = value;
                this.RaisePropertyChanged("responseType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransactionalPartyType logisticServicesSeller
        {
            get
            {
                return this.logisticServicesSellerField;
            }
            set
            {
                this.logisticServicesSellerField = value;
                this.RaisePropertyChanged("logisticServicesSeller");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransactionalPartyType logisticServicesBuyer
        {
            get
            {
                return this.logisticServicesBuyerField;
            }
            set
            {
                this.logisticServicesBuyerField = value;
                this.RaisePropertyChanged("logisticServicesBuyer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransactionalPartyType billTo
        {
            get
            {
                return this.billToField;
            }
            set
            {
                this.billToField = value;
                this.RaisePropertyChanged("billTo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DocumentReferenceType transportInstruction
        {
            get
            {
                return this.transportInstructionField;
            }
            set
            {
                this.transportInstructionField = value;
                this.RaisePropertyChanged("transportInstruction");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("transportInstructionConsignment", Order = 6, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransportInstructionConsignmentType[] transportInstructionConsignment
        {
            get
            {
                return this.transportInstructionConsignmentField;
            }
            set
            {
                this.transportInstructionConsignmentField = value;
                this.RaisePropertyChanged("transportInstructionConsignment");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("transportInstructionShipment", Order = 7, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransportInstructionShipmentResponseType[] transportInstructionShipment
        {
            get
            {
                return this.transportInstructionShipmentField;
            }
            set
            {
                this.transportInstructionShipmentField = value;
                this.RaisePropertyChanged("transportInstructionShipment");
            }
        }
    }
}
