/*
 * Maps a link between a product and a side product to the MaterialSideProducts table, with a
 * required ValueRatio that defaults to 0.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Materials
{
    public class MaterialSideProductMap : ClassMap<MaterialSideProduct>
    {
        public MaterialSideProductMap()
        {
            Table("MaterialSideProducts");

            Id(m => m.Id);

            // Both ends are required and use Cascade.None, so each referenced entity must already
            // be persisted before this link is flushed.
            this.References(m => m.Product)
                .Column("Product")
                .ForeignKey("FKMaterialSideProductProduct")
                .Cascade.None()
                .Not.Nullable();

            this.References(m => m.SideProduct)
                .Column("SideProduct")
                .ForeignKey("FKMaterialSideProductSideProduct")
                .Cascade.None()
                .Not.Nullable();

            this.Map(x => x.ValueRatio).Not.Nullable().Default(0.ToString());
        }
    }
}
