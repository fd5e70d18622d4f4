/*
 * Maps the Address entity to the Addresses table for Fluent NHibernate. Every mapped column apart
 * from Id is nullable, so a partial address can be stored.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataMapping.Conventions;

namespace ZalmeMex.Logic.Mappings.Common
{
    public class AddressMap : ClassMap<Address>
    {
        public AddressMap()
            : base()
        {
            Table("Addresses");
            // Ids come from the HiLoOwn generator, configured with this table's name and 100.
            // LogisticUnit, LogisticUnitHistory, Lot and LotHistory are mapped the same way.
            Id(a => a.Id).GeneratedBy.HiLoOwn("Addresses", 100L);
            Map(a => a.Street).Nullable().Length(1000);
            Map(a => a.HomeNumber).Nullable().Length(255);
            Map(a => a.PostalCode).Nullable().Length(1000);
            Map(a => a.City).Nullable().Length(1000);
            Map(a => a.Country).Nullable().Length(1000);
            Map(a => a.Province).Nullable().Length(1000);
            Map(a => a.Commune).Nullable().Length(1000);
            Map(a => a.County).Nullable().Length(30);
            Map(a => a.ApartamentNumber).Nullable().Length(10);
        }
    }
}
