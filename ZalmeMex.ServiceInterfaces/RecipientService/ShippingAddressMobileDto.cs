/*
 * Flat shipping address holding an id, Reference, ExternalReference, GlnIln, name, street, postal
 * code and city, plus contact person, phone, email and user comment. The address parts are inline
 * strings, not a nested AddressDto as on RecipientDto. Every member is virtual, and all members
 * except the long Id are strings.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.RecipientService
{
    [DataContract]
    public class ShippingAddressMobileDto
    {
        [DataMember]
        public virtual long Id { get; set; }

        [DataMember]
        public virtual string Reference { get; set; }

        [DataMember]
        public virtual string ExternalReference { get; set; }

        [DataMember]
        public virtual string GlnIln { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Street { get; set; }

        [DataMember]
        public virtual string PostalCode { get; set; }

        [DataMember]
        public virtual string City { get; set; }

        [DataMember]
        public virtual string ContactPerson { get; set; }

        [DataMember]
        public virtual string PhoneNumber { get; set; }

        [DataMember]
        public virtual string Email { get; set; }
        
        [DataMember]
        public virtual string UserComment { get; set; }
    }
}
