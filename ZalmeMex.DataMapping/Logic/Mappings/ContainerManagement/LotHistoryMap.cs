/*
 * Maps LotHistory to the LotHistory table, the lot record that LogisticUnitHistory rows reference.
 * Its columns are the same as LotMap's.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataMapping.Conventions;

namespace ZalmeMex.Logic.Mappings.ContainerManagement
{
    public class LotHistoryMap : ClassMap<LotHistory>
    {
        public LotHistoryMap()
            : base()
        {
            Table("LotHistory");

            Id(lu => lu.Id).GeneratedBy.HiLoOwn("LotHistory", 100L);

            Map(lu => lu.Time).Not.Nullable();
            Map(lu => lu.ExpirationTime).Nullable();
            Map(lu => lu.ProductionTime).Nullable();
            Map(lu => lu.Number).Length(1000).Nullable();
            Map(lu => lu.Description).Nullable();

            // The constraint name FKLotHistorySupplier differs from LotMap's FKLotSupplier, so the
            // two constraints don't collide in one schema.
            References(lu => lu.Supplier).Column("Supplier").ForeignKey("FKLotHistorySupplier").Nullable();
        }
    }
}
