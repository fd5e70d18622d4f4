/*
 * Maps recipient types to the RecipientTypes table. Name has a unique constraint, so inserting a
 * second type with an existing name fails.
 */
using FluentNHibernate.Mapping;

using ZalmeMex.DataModel.Recipients;

namespace ZalmeMex.DataMapping.Mappings.Recipient
{
    public class RecipientTypeMap : ClassMap<RecipientType>
    {
        public RecipientTypeMap()
        {
            Table("RecipientTypes");

            Id(x => x.Id);

            Map(x => x.Name).Unique().Not.Nullable();

            Map(x => x.Removed).Not.Nullable().Default(0.ToString());
        }
    }
}
