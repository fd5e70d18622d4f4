/*
 * NHibernate mapping of patterns onto the Patterns table, where Value and Example are both
 * required and limited to 100 characters.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Documents;

namespace ZalmeMex.Logic.Mappings.Documents
{
    public class PatternMap : ClassMap<Pattern>
    {
        public PatternMap()
        {
            Table("Patterns");

            Id(d => d.Id);
            Map(d => d.Value).Not.Nullable().Length(100);
            Map(d => d.Example).Not.Nullable().Length(100);
        }
    }
}
