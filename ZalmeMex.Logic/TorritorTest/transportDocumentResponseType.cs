using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ZalmeMex.Logic.TorritorTest
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:gs1:ecom:transport_document_response:xsd:3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class transportDocumentResponseType : DocumentType
    {
        private EntityIdentificationType transportDocumentIdentificationField;

        private TransportDocumentInformationEnumerationType transportDocumentInformationCodeField;

        private TransportDocumentObjectEnumerationType transportDocumentObjectCodeField;

        private string transportDocumentObjectNameField;

        private byte[] transportDocumentObjectAttachmentField;

        private documentStatusType documentStatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EntityIdentificationType transportDocumentIdentification
        {
            get
            {
                return this.transportDocumentIdentificationField;
            }
            set
            {
                this.transportDocumentIdentificationField = value;
                this.RaisePropertyChanged("transportDocumentIdentification");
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
        public string transportDocumentObjectName
        {
            get
            {
                return this.transportDocumentObjectNameField;
            }
            set
            {
                this.transportDocumentObjectNameField = value;
                this.RaisePropertyChanged("transportDocumentObjectName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4, Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "base64Binary")]
        public byte[] transportDocumentObjectAttachment
        {
            get
            {
                return this.transportDocumentObjectAttachmentField;
            }
            set
            {
                this.transportDocumentObjectAttachmentField = value;
                this.RaisePropertyChanged("transportDocumentObjectAttachment");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public documentStatusType documentStatus
        {
            get
            {
                return this.documentStatusField;
            }
            set
            {
                this.documentStatusField = value;
                this.RaisePropertyChanged("documentStatus");
            }
        }
    }
}
