/*
 * Maps Lot to the Lots table. Time is required, while the expiration and production times, Number
 * (up to 1000 characters) and Description are optional. Supplier is a nullable foreign key.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataMapping.Conventions;

namespace ZalmeMex.Logic.Mappings.ContainerManagement
{
    public class LotMap : ClassMap<Lot>
    {
        public LotMap()
            : base()
        {
            Table("Lots");

            Id(lu => lu.Id).GeneratedBy.HiLoOwn("Lots", 100L);

            // Time has no schema default, so every insert must set it.
            Map(lu => lu.Time).Not.Nullable();
            Map(lu => lu.ExpirationTime).Nullable();
            Map(lu => lu.ProductionTime).Nullable();
            Map(lu => lu.Number).Length(1000).Nullable();
            Map(lu => lu.Description).Nullable();

            References(lu => lu.Supplier).Column("Supplier").ForeignKey("FKLotSupplier").Nullable();
        }
    }
}
