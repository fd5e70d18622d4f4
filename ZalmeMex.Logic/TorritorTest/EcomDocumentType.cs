using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ZalmeMex.Logic.TorritorTest
{
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportInstructionResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportInstructionType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:gs1:ecom:ecom_common:xsd:3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EcomDocumentType : DocumentType
    {
    }
}
