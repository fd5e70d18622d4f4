namespace ZalmeMex.Views.Helpers.Gus.Basic
{
    using System.Xml.Serialization;

    /// <summary>
    /// Result of a search: one record per unit found.
    /// </summary>
    [XmlRoot("root", Namespace = "", IsNullable = false)]
    public class BasicGusData
    {
        [XmlElement("dane", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rootDane[] dane { get; set; }
    }

    /// <summary>
    /// A unit found by the search.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class rootDane
    {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Regon { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nazwa { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Miejscowosc { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KodPocztowy { get; set; }
    }
}
