/*
 * Maps the criteria used to open a stock taking: reference patterns for places and materials, the
 * All* flags, and many-to-many sets of materials, places, warehouses and sites. Each set is stored
 * in its own join table keyed by StockTakingOpeningCriteriaId. All four sets load lazily, so they
 * are read only when first touched, which needs an open session. No id generator is named, so the
 * default for the Id type applies.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.StockTaking;

namespace ZalmeMex.Logic.Mappings.StockTaking.Archive
{
    /// <summary>
    ///     Database mapping class for <see cref="StockTakingOpeningCriteria"/>.
    /// </summary>
    public class StockTakingOpeningCriteriaMap: ClassMap<StockTakingOpeningCriteria>
    {
        public StockTakingOpeningCriteriaMap()
        {
            Table("StockTakingOpeningCriterias");

            Id(c => c.Id);

            Map(c => c.PlaceReferencePattern).Length(255).Nullable();
            Map(c => c.MaterialReferencePattern).Length(255).Nullable();
            // Each All* flag is non-null with a "0" schema default, so rows inserted without a
            // value start at 0.
            Map(c => c.AllMaterials).Not.Nullable().Default(0.ToString());
            Map(c => c.AllPlaces).Not.Nullable().Default(0.ToString());
            Map(c => c.AllSites).Not.Nullable().Default(0.ToString());
            Map(c => c.AllWarehouses).Not.Nullable().Default(0.ToString());
           
            // ForeignKeyConstraintNames takes the constraint for the criteria side first, then the
            // one for the material side.
            HasManyToMany(c => c.Materials)
                .Table("StockTakingOpeningCriteriaMaterials")
                .ParentKeyColumn("StockTakingOpeningCriteriaId")
                .ChildKeyColumn("MaterialId")
                .ForeignKeyConstraintNames("FKStockTakingOpeningCriteriaMaterials", "FKMaterialStockTakingOpeningCriterias")
                .LazyLoad();
            HasManyToMany(c => c.Places)
                .Table("StockTakingOpeningCriteriaPlaces")
                .ParentKeyColumn("StockTakingOpeningCriteriaId")
                .ChildKeyColumn("PlaceId")
                .ForeignKeyConstraintNames("FKStockTakingOpeningCriteriaPlaces", "FKPlaceStockTakingOpeningCriterias")
                .LazyLoad();
            HasManyToMany(c => c.Warehouses)
                .Table("StockTakingOpeningCriteriaWarehouses")
                .ParentKeyColumn("StockTakingOpeningCriteriaId")
                .ChildKeyColumn("WarehouseId")
                .ForeignKeyConstraintNames("FKStockTakingOpeningCriteriaWarehouses", "FKWarehouseStockTakingOpeningCriteria")
                .LazyLoad();
            HasManyToMany(c => c.Sites)
                .Table("StockTakingOpeningCriteriaSites")
                .ParentKeyColumn("StockTakingOpeningCriteriaId")
                .ChildKeyColumn("SiteId")
                .ForeignKeyConstraintNames("FKStockTakingOpeningCriteriaSites", "FKSiteStockTakingOpeningCriteria")
                .LazyLoad();
        }
    }
}
