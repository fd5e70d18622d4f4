/*
 * Maps MaterialPack rows to MaterialPacks. Each row belongs to a required Material through the
 * column that Material.MaterialPacks uses as its inverse key.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Mappings.Materials
{
    public class MaterialPackMap : ClassMap<MaterialPack>
    {
        public MaterialPackMap()
        {
            Table("MaterialPacks");
            Id(m => m.Id);
            // The generated schema gets named indexes on both this column and Reference, for
            // lookups by material or by pack reference.
            References(x => x.Material).Column("Material").ForeignKey("FKMaterialPackMaterial").Cascade.None().Not.Nullable().Index("MaterialPackMaterialIndex");
            Map(x => x.Reference).Not.Nullable().Index("MaterialPackReferenceIndex");
            Map(x => x.Quantity).Not.Nullable();
            Map(x => x.Name).Nullable();
        }
    }
}
