using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ZalmeMex.Logic.TorritorTest
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:gs1:ecom:transport_document_request:xsd:3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class transportDocumentRequestType : DocumentType
    {
        private EntityIdentificationType transportDocumentRequestIdentificationField;

        private TransportDocumentInformationEnumerationType transportDocumentInformationCodeField;

        private TransportDocumentObjectEnumerationType transportDocumentObjectCodeField;

        private TransportDocumentRequestShipmentType transportDocumentRequestShipmentField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EntityIdentificationType transportDocumentRequestIdentification
        {
            get
            {
                return this.transportDocumentRequestIdentificationField;
            }
            set
            {
                this.transportDocumentRequestIdentificationField = value;
                this.RaisePropertyChanged("transportDocumentRequestIdentification");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransportDocumentInformationEnumerationType transportDocumentInformationCode
        {
            get
            {
                return this.transportDocumentInformationCodeField;
            }
            set
            {
                this.transportDocumentInformationCodeField = value;
                this.RaisePropertyChanged("transportDocumentInformationCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransportDocumentObjectEnumerationType transportDocumentObjectCode
        {
            get
            {
                return this.transportDocumentObjectCodeField;
            }
            set
            {
                this.transportDocumentObjectCodeField = value;
                this.RaisePropertyChanged("transportDocumentObjectCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransportDocumentRequestShipmentType transportDocumentRequestShipment
        {
            get
            {
                return this.transportDocumentRequestShipmentField;
            }
            set
            {
                this.transportDocumentRequestShipmentField = value;
                this.RaisePropertyChanged("transportDocumentRequestShipment");
            }
        }
    }
}
