/*
 * Maps regions to Regions: a unique required reference, a name, two optional descriptions and a
 * removal flag that defaults to 0.
 */
using System;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Common;

namespace ZalmeMex.Logic.Mappings.Common
{
    public class RegionMap : ClassMap<Region>
    {
        public RegionMap()
        {
            Table("Regions");

            Id(m => m.Id);
            // Because Reference is unique, inserting a second region with the same reference
            // fails.
            Map(m => m.Reference).Not.Nullable().Unique();
            Map(m => m.Name).Not.Nullable();
            Map(m => m.Description).Nullable();
            Map(m => m.Description2).Nullable();
            Map(x => x.Removed).Not.Nullable().Default(0.ToString()); 
        }
    }
}
