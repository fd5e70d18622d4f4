/*
 * Carries one imported supplier or recipient row across the service boundary as a data contract.
 * Every field is a plain string with no validation, so empty or null cells arrive exactly as they
 * were given.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.RecipientService
{
    /// <summary>
    /// One flat spreadsheet row imported as a supplier or a recipient; Country is the country
    /// name as written.
    /// </summary>
    [DataContract]
    public class ImportSupplierRecipientDto
    {
        /// <summary>
        /// No Name is set on any DataMember, so each serialized element takes its property's name;
        /// renaming a property changes what the other side of the contract must send.
        /// </summary>
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string ExternalReference { get; set; }

        [DataMember]
        public string GlnIln { get; set; }

        [DataMember]
        public string NameLine1 { get; set; }

        [DataMember]
        public string NameLine2 { get; set; }

        [DataMember]
        public string PersonOnDocuments { get; set; }

        [DataMember]
        public string Mail { get; set; }

        [DataMember]
        public string Login { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string PostalCode { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string Nip { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Fax { get; set; }

        /// <summary>
        /// No member sets an Order, so the serializer writes these elements in alphabetical order,
        /// not declaration order.
        /// </summary>
        [DataMember]
        public string BankAccount { get; set; }
    }
}
