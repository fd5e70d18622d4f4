/*
 * Maps, through XmlSerializer, an XML document whose root element is named root, in no namespace,
 * onto LimitedGusData. That class holds one dane element, whose children fill the string
 * properties of rootDane by matching element names. The unqualified form means those child
 * elements are read without a namespace.
 */
namespace ZalmeMex.Views.Helpers.Gus.Limited
{
    using System.Xml.Serialization;

    /// <summary>
    /// Full report of a legal person.
    /// </summary>
    [XmlRoot("root", Namespace = "", IsNullable = false)]
    public class LimitedGusData
    {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rootDane dane { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public class rootDane
    {
        /// <summary>
        /// Each value stays a string, so an absent element leaves its property null.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string praw_numerTelefonu { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string praw_adresEmail { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string praw_adSiedzGmina_Nazwa { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string praw_adSiedzUlica_Nazwa { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string praw_adSiedzNumerNieruchomosci { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string praw_adSiedzNumerLokalu { get; set; }
    }
}
