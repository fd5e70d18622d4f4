using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ZalmeMex.Logic.TorritorTest
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:gs1:ecom:ecom_common:xsd:3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PackagingMarkingType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private PackagingMarkingTypeCodeType markingTypeCodeField;

        private System.DateTime markingContentDateTimeField;

        private bool markingContentDateTimeFieldSpecified;

        private string markingContentTextField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PackagingMarkingTypeCodeType markingTypeCode
        {
            get
            {
                return this.markingTypeCodeField;
            }
            set
            {
                this.markingTypeCodeField = value;
                this.RaisePropertyChanged("markingTypeCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime markingContentDateTime
        {
            get
            {
                return this.markingContentDateTimeField;
            }
            set
            {
                this.markingContentDateTimeField = value;
                this.RaisePropertyChanged("markingContentDateTime");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool markingContentDateTimeSpecified
        {
            get
            {
                return this.markingContentDateTimeFieldSpecified;
            }
            set
            {
                this.markingContentDateTimeFieldSpecified = value;
                this.RaisePropertyChanged("markingContentDateTimeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string markingContentText
        {
            get
            {
                return this.markingContentTextField;
            }
            set
            {
                this.markingContentTextField = value;
                this.RaisePropertyChanged("markingContentText");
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
