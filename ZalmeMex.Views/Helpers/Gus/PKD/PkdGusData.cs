namespace ZalmeMex.Views.Helpers.Gus.PKD
{
    using System.Xml.Serialization;

    /// <summary>
    /// Activity codes of a legal person, one record per code.
    /// </summary>
    [XmlRoot("root", Namespace = "", IsNullable = false)]
    public class PkdGusData
    {
        [XmlElement("dane", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rootDane[] dane { get; set; }
    }
}
