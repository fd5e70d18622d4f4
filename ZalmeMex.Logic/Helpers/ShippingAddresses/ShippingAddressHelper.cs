/*
 * An extension method that compares twelve address properties with != and returns false at the
 * first one that differs. String properties are compared by ordinal value, so case matters and two
 * nulls are equal. For Country and Region, equality depends on their type's == operator. Both
 * arguments are dereferenced, so neither may be null.
 */
using ZalmeMex.DataModel.Common;

namespace ZalmeMex.Logic.Helpers.ShippingAddresses
{
    public static class ShippingAddressHelper
    {
        public static bool PropertyEquals(this ShippingAddress address, ShippingAddress other)
        {
            if (address.Reference != other.Reference) return false;
            if (address.ExternalReference != other.ExternalReference) return false;
            if (address.GlnIln != other.GlnIln) return false;
            if (address.Name != other.Name) return false;
            if (address.Street != other.Street) return false;
            if (address.PostalCode != other.PostalCode) return false;
            if (address.City != other.City) return false;
            if (address.Country != other.Country) return false;
            if (address.ContactPerson != other.ContactPerson) return false;
            if (address.PhoneNumber != other.PhoneNumber) return false;
            if (address.Email != other.Email) return false;
            if (address.Region != other.Region) return false;

            return true;
        }
    }
}
