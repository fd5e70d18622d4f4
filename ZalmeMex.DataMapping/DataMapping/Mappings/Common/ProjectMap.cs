/*
 * Maps Project to the Projects table. Reference must be present and unique, so a duplicate insert
 * fails at the database; Removed and DocumentStatus are required with schema default 0, while both
 * descriptions and ClosureDate may be null.
 */
using ZalmeMex.DataModel.Common;
using FluentNHibernate.Mapping;

namespace ZalmeMex.DataMapping.Mappings.Common
{
    public class ProjectMap : ClassMap<Project>
    {
        public ProjectMap()
        {
            Table("Projects");

            Id(m => m.Id);
            Map(m => m.Reference).Not.Nullable().Unique();
            Map(m => m.Name).Not.Nullable();
            Map(m => m.Description).Nullable();
            Map(m => m.Description2).Nullable();
            Map(x => x.Removed).Not.Nullable().Default("0");
            Map(x => x.DocumentStatus).Not.Nullable().Default("0");
            Map(x => x.ClosureDate).Nullable();
        }
    }
}
