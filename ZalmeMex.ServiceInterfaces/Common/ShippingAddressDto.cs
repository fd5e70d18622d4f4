/*
 * A shipping address record with references, a GLN/ILN code, a name, postal fields, contact
 * details, a comment, a region and a country. ToAddressWithoutName builds a single-line postal
 * address from these fields. IsEmpty reports whether any user-entered field holds text.
 * PropertyEquals compares two addresses field by field and stops at the first difference.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class ShippingAddressDto : EntityDto<ShippingAddressDto>
    {
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string ExternalReference { get; set; }

        [DataMember]
        public string GlnIln { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string PostalCode { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string ContactPerson { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public RegionDto Region { get; set; }

        [DataMember]
        public CountryDto Country { get; set; }

        [DataMember]
        public string CountryName { get; set; }

        /// <summary>
        /// Joins street, postal code, city and country name with single spaces. For example, "Main
        /// 1", "12345", "Town" and "Land" give "Main 1 12345 Town Land". Null strings become empty,
        /// which leaves extra spaces, and a null Country throws NullReferenceException.
        /// </summary>
        public string ToAddressWithoutName()
        {
            var result = Street;
            result += $" {PostalCode} {City}";
            result += $" {Country.Name}";
            return result;
        }

        /// <summary>
        /// Returns true only when Reference, GlnIln, Name, Street, PostalCode, City, ContactPerson,
        /// PhoneNumber, Email and UserComment are all null or empty. ExternalReference, Region,
        /// Country and CountryName are not checked, so an address that has only a country counts as
        /// empty.
        /// </summary>
        public bool IsEmpty()
        {
            if (!string.IsNullOrEmpty(Reference))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(GlnIln))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(Name))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(Street))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(PostalCode))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(City))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(ContactPerson))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(PhoneNumber))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(Email))
            {
                return false;
            }

            // The last field decides the result directly.
            return string.IsNullOrEmpty(UserComment);
        }

        /// <summary>
        /// Strings are compared by value. Country and Region are compared with the equality
        /// operators their types provide. UserComment and CountryName are not compared. A null
        /// other throws NullReferenceException on the first access.
        /// </summary>
        public bool PropertyEquals(ShippingAddressDto other)
        {
            if (Reference != other.Reference)
            {
                return false;
            }

            if (ExternalReference != other.ExternalReference)
            {
                return false;
            }

            if (GlnIln != other.GlnIln)
            {
                return false;
            }

            if (Name != other.Name)
            {
                return false;
            }

            if (Street != other.Street)
            {
                return false;
            }

            if (PostalCode != other.PostalCode)
            {
                return false;
            }

            if (City != other.City)
            {
                return false;
            }

            if (Country != other.Country)
            {
                return false;
            }

            if (ContactPerson != other.ContactPerson)
            {
                return false;
            }

            if (PhoneNumber != other.PhoneNumber)
            {
                return false;
            }

            if (Email != other.Email)
            {
                return false;
            }

            if (Region != other.Region)
            {
                return false;
            }

            return true;
        }
    }
}
