/*
 * Maps MaterialFeature to the MaterialFeatures table with a unique required Reference, a required
 * Name, an optional Description and a required Removed flag whose schema default is 0.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Materials {
    #region MaterialFeatureMap
    public class MaterialFeatureMap : ClassMap<MaterialFeature> {

        public MaterialFeatureMap() {
            this.Table("MaterialFeatures");
            this.Id(m => m.Id);
            this.Map(m => m.Reference).Not.Nullable().Unique();
            this.Map(m => m.Name).Not.Nullable();
            this.Map(m => m.Description).Nullable();
            this.Map(x => x.Removed).Not.Nullable().Default(0.ToString());
        }
    }
    #endregion
}
