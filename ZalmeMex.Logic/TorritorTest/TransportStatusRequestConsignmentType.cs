using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ZalmeMex.Logic.TorritorTest
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:gs1:ecom:transport_status_request:xsd:3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransportStatusRequestConsignmentType : ConsignmentIdentificationType
    {
        private TransactionalPartyType consignorField;

        private TransactionalPartyType consigneeField;

        private TransportReferenceType[] transportReferenceField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElementAttribute("transportReference", Order = 2, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
    }
}
