/*
 * Maps MaterialAvailableSize rows to the MaterialAvailableSizes table. Each row is tied to exactly
 * one Material through a required foreign key, carries a required Length and size type, and has
 * optional SuggestedFrom, SuggestedTo and Moq values.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Materials
{
    #region MaterialAvailableSizeMap

    public class MaterialAvailableSizeMap : ClassMap<MaterialAvailableSize>
    {
        public MaterialAvailableSizeMap()
        {
            this.Table("MaterialAvailableSizes");
            this.Id(m => m.Id);
            // Cascade.None means saving or deleting a size row never touches its Material, so the
            // Material must already be persisted.
            this.References(m => m.Material)
                .Not.Nullable()
                .Column("Material").ForeignKey("FKMaterialAvailableSizesMaterial")
                .Cascade.None();
            this.Map(x => x.MaterialSizeType).Not.Nullable().Default(0.ToString());
            this.Map(x => x.Length).Not.Nullable();
            this.Map(x => x.SuggestedFrom).Nullable();
            this.Map(x => x.SuggestedTo).Nullable();
            this.Map(x => x.Moq).Nullable();
        }
    }

    #endregion
}
