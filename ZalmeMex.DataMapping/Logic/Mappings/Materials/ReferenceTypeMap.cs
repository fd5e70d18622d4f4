/*
 * Maps ReferenceType to the ReferenceTypes table, with a required Name and an optional
 * Description.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Materials
{
    public class ReferenceTypeMap : ClassMap<ReferenceType>
    {
        public ReferenceTypeMap()
        {
            Table("ReferenceTypes");

            Id(m => m.Id);
            Map(m => m.Name).Not.Nullable();
            Map(m => m.Description).Nullable();
        }
    }
}
