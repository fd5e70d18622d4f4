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
    public class TransportStatusRequestLogisticUnitType : LogisticUnitIdentificationType
    {
        private TransactionalPartyType shipperField;

        private TransactionalPartyType receiverField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransactionalPartyType shipper
        {
            get
            {
                return this.shipperField;
            }
            set
            {
                this.shipperField = value;
                this.RaisePropertyChanged("shipper");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransactionalPartyType receiver
        {
            get
            {
                return this.receiverField;
            }
            set
            {
                this.receiverField = value;
                this.RaisePropertyChanged("receiver");
            }
        }
    }
}
