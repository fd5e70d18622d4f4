/*
 * Maps UserDocumentType to the UserDocumentTypes table. Every row must reference a user through
 * UserItem and carries a required DocumentType value and a required AllDocumentNumbersVisible
 * flag, neither with a schema default.
 */
using ZalmeMex.DataModel.Users;
using FluentNHibernate.Mapping;

namespace ZalmeMex.Logic.Mappings.Users
{
    public class UserDocumentTypeMap : ClassMap<UserDocumentType>
    {
        public UserDocumentTypeMap()
        {
            Table("UserDocumentTypes");

            Id(d => d.Id);

            References(d => d.UserItem)
                .Column("UserItem")
                .ForeignKey("FKUserDocumentTypeUserItem")
                .Not.Nullable();

            Map(x => x.DocumentType).Not.Nullable();

            Map(x => x.AllDocumentNumbersVisible).Not.Nullable();
        }
    }
}
