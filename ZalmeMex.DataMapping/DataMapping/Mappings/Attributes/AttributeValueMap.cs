/*
 * Maps AttributeValue to the AttributeValues table: each row stores a non-null value for one
 * document, identified by DocumentType and DocumentId, and optionally links to its Attribute
 * through the Attribute foreign-key column.
 */
using ZalmeMex.DataModel.Attributes;
using FluentNHibernate.Mapping;

namespace ZalmeMex.DataMapping.Mappings.Attributes
{
    public class AttributeValueMap : ClassMap<AttributeValue>
    {
        public AttributeValueMap()
        {
            Table("AttributeValues");

            Id(d => d.Id);
            Map(x => x.DocumentType).Not.Nullable();
            Map(x => x.Value).Not.Nullable();
            Map(x => x.DocumentId).Not.Nullable();
            References(x => x.Attribute).Column("Attribute").ForeignKey("FKAttributeValueAttribute").Nullable();
        }
    }
}
