namespace ZalmeMex.Views.Helpers.Gus.Basic
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum rootDaneTyp
    {
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        P,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        F,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LP,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LF,
    }

}
