/*
 * Maps shipping addresses to ShippingAddresses: optional identifiers, contact and location text, a
 * comment, and optional references to a region and a country. Every column is nullable, so an
 * address row can be saved with any subset of its fields filled.
 */
using FluentNHibernate.Mapping;

using ZalmeMex.DataModel.Common;

namespace ZalmeMex.Logic.Mappings.Common
{
    public class ShippingAddressMap : ClassMap<ShippingAddress>
    {
        public ShippingAddressMap()
        {
            Table("ShippingAddresses");

            Id(a => a.Id);

            Map(x => x.Reference).Nullable().Length(255);

            Map(x => x.ExternalReference).Nullable().Length(255);

            Map(x => x.GlnIln).Nullable().Length(255);

            Map(x => x.Name).Nullable().Length(1000);

            Map(a => a.Street).Nullable().Length(1000);

            Map(a => a.PostalCode).Nullable().Length(1000);

            Map(a => a.City).Nullable().Length(1000);

            Map(a => a.ContactPerson).Nullable().Length(1000);

            Map(a => a.PhoneNumber).Nullable().Length(1000);

            Map(a => a.Email).Nullable().Length(1000);

            Map(x => x.UserComment).Nullable().Length(2000);
            // Both references use Cascade.None, so the region and the country must already be
            // saved before the address.
            References(x => x.Region)
                .Nullable()
                .Column("Region")
                .ForeignKey("FKShippingAddressRegion")
                .Cascade.None();

            // The foreign key column is named CountryId rather than Country, which is the name the
            // property would give, so raw SQL must use CountryId.
            References(x => x.Country)
                .Nullable()
                .Column("CountryId")
                .ForeignKey("FKShippingAddressCountry")
                .Cascade.None();
        }
    }
}
