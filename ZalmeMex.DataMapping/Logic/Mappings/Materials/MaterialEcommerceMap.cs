/*
 * Maps MaterialEcommerce to the MaterialEcommerces table, linking one required Material to an
 * EcommerceNumber that must be unique across all rows.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Materials
{
    #region MaterialEcommerceMap
    public class MaterialEcommerceMap : ClassMap<MaterialEcommerce>
    {
        public MaterialEcommerceMap()
        {
            this.Table("MaterialEcommerces");
            this.Id(m => m.Id);
            // Not.LazyLoad fetches the Material together with this row instead of handing out an
            // uninitialized proxy.
            this.References(m => m.Material)
                .Column("Material")
                .ForeignKey("FKMaterialEcommerceMaterial")
                .Not.LazyLoad()
                .Cascade.None()
                .Not.Nullable(); ;
            this.Map(x => x.EcommerceNumber).Not.Nullable().Unique();
        }
    }
    #endregion
}
