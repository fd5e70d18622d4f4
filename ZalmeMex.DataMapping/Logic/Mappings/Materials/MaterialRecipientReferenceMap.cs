/*
 * Maps MaterialRecipientReference to MaterialRecipientReferences. It pairs a required material and
 * recipient with a required Reference string and an optional name and description.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Mappings.Materials
{
    public class MaterialRecipientReferenceMap : ClassMap<MaterialRecipientReference>
    {
        public MaterialRecipientReferenceMap()
        {
            Table("MaterialRecipientReferences");
            Id(m => m.Id);
            References(m => m.Material).Column("Material").ForeignKey("FKMaterialRecipientReferenceMaterial").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.Recipient).Column("Recipient").ForeignKey("FKMaterialRecipientReferenceRecipient").LazyLoad().Cascade.None().Not.Nullable();
            // There is no Length call on these strings, so their column size comes from the
            // mapping's default string length.
            Map(x => x.Reference).Not.Nullable();
            Map(x => x.Name).Nullable();
            Map(x => x.Description).Nullable();
        }
    }
}
