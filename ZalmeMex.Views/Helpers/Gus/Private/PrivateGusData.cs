namespace ZalmeMex.Views.Helpers.Gus.Private
{
    using System.Xml.Serialization;

    /// <summary>
    /// Full report of a natural person's business.
    /// </summary>
    [XmlRoot("root", Namespace = "", IsNullable = false)]
    public class PrivateGusData
    {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rootDane dane { get; set; }
    }
}
