/*
 * Maps a reference code that ties a material to a supplier, stored in MaterialSupplierReferences.
 * Both links are required, lazy and not cascaded, the Reference text is required, and Name and
 * Description are optional.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Materials
{
    public class MaterialSupplierReferenceMap : ClassMap<MaterialSupplierReference>
    {
        public MaterialSupplierReferenceMap()
        {
            Table("MaterialSupplierReferences");

            Id(m => m.Id);

            this.References(m => m.Material)
                .Column("Material")
                .ForeignKey("FKMaterialSupplierReferenceMaterial")
                .LazyLoad()
                .Cascade.None()
                .Not.Nullable();

            this.References(m => m.Supplier)
                .Column("Supplier")
                .ForeignKey("FKMaterialSupplierReferenceSupplier")
                .LazyLoad()
                .Cascade.None()
                .Not.Nullable();

            // There is no unique constraint on Reference or on the material and supplier pair, so
            // this mapping does not block duplicate rows.
            Map(x => x.Reference).Not.Nullable();
            Map(x => x.Name).Nullable();
            Map(x => x.Description).Nullable();
        }
    }
}
