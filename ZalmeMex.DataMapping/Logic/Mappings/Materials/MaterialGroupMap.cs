/*
 * Maps MaterialGroup to the MaterialGroups table: a unique required Reference, a required Name and
 * two optional description columns, with no references to other tables.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Materials {
    #region MaterialGroupMap
    public class MaterialGroupMap : ClassMap<MaterialGroup> {

        public MaterialGroupMap() {
            this.Table("MaterialGroups");
            this.Id(m => m.Id);
            this.Map(m => m.Reference).Not.Nullable().Unique();
            this.Map(m => m.Name).Not.Nullable();
            this.Map(m => m.Description).Nullable();
            this.Map(m => m.Description2).Nullable();
        }
    }
    #endregion
}
