/*
 * Maps MaterialReference to MaterialReferences. It ties a required material and a required
 * reference type to a mandatory Reference string, plus optional Name, Description and
 * AdditionalInfo.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Mappings.Materials
{
    public class MaterialReferenceMap : ClassMap<MaterialReference>
    {
        public MaterialReferenceMap()
        {
            Table("MaterialReferences");
            Id(m => m.Id);
            References(m => m.Material).Column("Material").ForeignKey("FKMaterialReferenceMaterial").LazyLoad().Cascade.None().Not.Nullable();
            // ReferenceType is a lazily loaded many-to-one. Reading it outside an open session can
            // fail when the proxy tries to load.
            References(m => m.ReferenceType).Column("ReferenceType").ForeignKey("FKMaterialReferenceReferenceType").LazyLoad().Cascade.None().Not.Nullable();
            Map(x => x.Reference).Not.Nullable();
            Map(x => x.Name).Nullable();
            Map(x => x.Description).Nullable();
            Map(x => x.AdditionalInfo).Nullable();
        }
    }
}
