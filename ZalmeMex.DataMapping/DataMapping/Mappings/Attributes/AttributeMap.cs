/*
 * Maps Attribute to the Attributes table; name, document type and attribute type are required, and
 * Required gets a schema default of 0 in generated DDL.
 */
using ZalmeMex.DataModel.Attributes;
using FluentNHibernate.Mapping;

namespace ZalmeMex.DataMapping.Mappings.Attributes
{
    public class AttributeMap : ClassMap<Attribute>
    {
        public AttributeMap()
        {
            Table("Attributes");

            Id(d => d.Id);
            Map(x => x.Name).Not.Nullable();
            Map(x => x.DocumentType).Not.Nullable();
            Map(x => x.AttributeType).Not.Nullable();
            Map(x => x.Required).Not.Nullable().Default("0");
        }
    }
}
