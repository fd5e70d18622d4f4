/*
 * Maps resource rows to the Resources table: item, target, type, name, value, creation date, order
 * value and thumbnail flag.
 */
using FluentNHibernate.Mapping;

namespace ZalmeMex.Logic.Mappings.Attachment
{
    public class ResourceMap : ClassMap<DataModel.Attachments.Resource>
    {
        public ResourceMap()
        {
            Table("Resources");

            Id(m => m.Id);

            Map(x => x.Item).Not.Nullable().Length(1000);

            Map(x => x.ResourceTo).Not.Nullable();

            Map(x => x.ResourceType).Not.Nullable().Length(1000);

            Map(x => x.Name).Nullable().Length(1000);

            Map(x => x.Value).Nullable().Length(1000);

            Map(x => x.CreateDate).Not.Nullable();

            // OrderValue and Thumbnail get column default 0 in the generated schema. CreateDate
            // has no default and must always be set.
            Map(x => x.OrderValue).Not.Nullable().Default(0.ToString());

            Map(x => x.Thumbnail).Not.Nullable().Default(0.ToString());
        }
    }
}
