/*
 * Maps Machine entities to the Machines table: a unique, required Reference, an optional Name,
 * required IsDefault and Removed flags whose column default in the schema is 0, and an optional
 * link to a Place row.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Materials
{
    #region MachineMap
    public class MachineMap : ClassMap<Machine>
    {
        public MachineMap()
        {
            this.Table("Machines");
            this.Id(m => m.Id);
            this.Map(x => x.Reference).Not.Nullable().Unique();
            this.Map(x => x.Name);
            this.Map(x => x.IsDefault).Not.Nullable().Default(0.ToString());
            this.References(x => x.Place).Nullable().Column("Place").ForeignKey("FKMachinesPlace").Cascade.None();
            this.Map(x => x.Removed).Not.Nullable().Default(0.ToString());
        }
    }
    #endregion
}
