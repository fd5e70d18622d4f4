using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ZalmeMex.Logic.TorritorTest
{
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcomDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportInstructionResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(transportDocumentResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(transportDocumentRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportStatusNotificationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportStatusRequestType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:gs1:shared:shared_common:xsd:3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class DocumentType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private System.DateTime creationDateTimeField;

        private DocumentStatusEnumerationType documentStatusCodeField;

        private DocumentActionEnumerationType documentActionCodeField;

        private bool documentActionCodeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime creationDateTime
        {
            get
            {
                return this.creationDateTimeField;
            }
            set
            {
                this.creationDateTimeField = value;
                this.RaisePropertyChanged("creationDateTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DocumentStatusEnumerationType documentStatusCode
        {
            get
            {
                return this.documentStatusCodeField;
            }
            set
            {
                this.documentStatusCodeField = value;
                this.RaisePropertyChanged("documentStatusCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DocumentActionEnumerationType documentActionCode
        {
            get
            {
                return this.documentActionCodeField;
            }
            set
            {
                this.documentActionCodeField = value;
                this.RaisePropertyChanged("documentActionCode");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentActionCodeSpecified
        {
            get
            {
                return this.documentActionCodeFieldSpecified;
            }
            set
            {
                this.documentActionCodeFieldSpecified = value;
                this.RaisePropertyChanged("documentActionCodeSpecified");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
