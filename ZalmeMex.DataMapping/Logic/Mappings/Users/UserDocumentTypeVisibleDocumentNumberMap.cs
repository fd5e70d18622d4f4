/*
 * Maps a link table in which each row joins one UserDocumentType row to one DocumentNumber row.
 * Both foreign keys are NOT NULL, so a row cannot exist without both ends. No unique constraint is
 * declared, so several rows may share the same UserDocumentType.
 */
using ZalmeMex.DataModel.Users;
using FluentNHibernate.Mapping;

namespace ZalmeMex.Logic.Mappings.Users
{
    public class UserDocumentTypeVisibleDocumentNumberMap : ClassMap<UserDocumentTypeVisibleDocumentNumber>
    {
        public UserDocumentTypeVisibleDocumentNumberMap()
        {
            Table("UserDocumentTypeVisibleDocumentNumbers");

            Id(d => d.Id);

            References(d => d.UserDocumentType)
                .Column("UserDocumentType")
                .ForeignKey("FKUserDocumentTypeVisibleDocumentNumberUserDocumentType")
                .Not.Nullable();

            References(d => d.DocumentNumber)
                .Column("DocumentNumber")
                .ForeignKey("FKUserDocumentTypeVisibleDocumentNumberDocumentNumber")
                .Not.Nullable();
        }
    }
}
