/*
 * Maps recipient statuses to the RecipientStatuses table. Name has a unique constraint, so
 * inserting a second status with an existing name fails.
 */
using FluentNHibernate.Mapping;

using ZalmeMex.DataModel.Recipients;

namespace ZalmeMex.DataMapping.Mappings.Recipient
{
    public class RecipientStatusMap : ClassMap<RecipientStatus>
    {
        public RecipientStatusMap()
        {
            Table("RecipientStatuses");

            Id(x => x.Id);

            Map(x => x.Name).Unique().Not.Nullable();

            Map(x => x.Removed).Not.Nullable().Default(0.ToString());
        }
    }
}
