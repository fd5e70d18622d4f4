/*
 * Maps MaterialExternalWarehouse to the MaterialExternalWarehouses table, a link row holding the
 * required Quantity of one Material in one ExternalWarehouse.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Materials
{
    #region MaterialExternalWarehouseMap

    public class MaterialExternalWarehouseMap : ClassMap<MaterialExternalWarehouse>
    {
        public MaterialExternalWarehouseMap()
        {
            this.Table("MaterialExternalWarehouses");
            this.Id(m => m.Id);
            // Neither reference is marked Not.Nullable, so both foreign key columns accept null;
            // both load lazily as proxies and never cascade saves or deletes to the referenced
            // rows.
            this.References(m => m.Material)
                .Column("Material")
                .ForeignKey("FKMaterialExternalWarehouseMaterial")
                .LazyLoad()
                .Cascade.None(); ;
            this.References(m => m.ExternalWarehouse)
                .Column("ExternalWarehouse")
                .ForeignKey("FKMaterialExternalWarehouseExternalWarehouse")
                .LazyLoad()
                .Cascade.None(); ;
            this.Map(x => x.Quantity).Not.Nullable();
        }
    }

    #endregion
}
