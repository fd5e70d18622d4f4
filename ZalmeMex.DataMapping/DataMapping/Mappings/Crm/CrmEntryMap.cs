/*
 * Maps CrmEntry to the CrmEntries table, with a required creator and an optional recipient stored
 * as named foreign keys.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Crm;

namespace ZalmeMex.DataMapping.Mappings.Crm
{
    public class CrmEntryMap : ClassMap<CrmEntry>
    {
        public CrmEntryMap()
        {
            Table("CrmEntries");

            Id(x => x.Id);
            // nvarchar(max) replaces the default string column length, so Value is not capped at a
            // fixed size.
            Map(x => x.Value).Not.Nullable().CustomSqlType("nvarchar(max)");
            Map(x => x.CreationDate).Not.Nullable();
            
            References(x => x.Creator).Column("Creator").ForeignKey("FKCrmEntryCreator").Not.Nullable();
            References(x => x.Recipient).Column("Recipient").ForeignKey("FKCrmEntryRecipient").Nullable();
        }
    }
}
