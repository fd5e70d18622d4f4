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
    public enum rootDaneSilosID
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item3,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item4,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item6,
    }
}
