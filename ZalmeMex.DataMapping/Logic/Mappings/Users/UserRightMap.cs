/*
 * Maps UserRight onto UserRights as a link row from a User, held in the UserId column, to a Right,
 * held in RightId; both links may be null.
 */
using ZalmeMex.DataModel.Users;
using FluentNHibernate.Mapping;

namespace ZalmeMex.Logic.Mappings.Users
{

    /// <summary>
    /// Mapa pro treidu UserRight
    /// </summary>
    public class UserRightMap:ClassMap<UserRight>
    {

        public UserRightMap()
        {
            Table("UserRights");
            Id(x => x.Id);

            References(x => x.User).Column("UserId").ForeignKey("FKUserRight").Nullable();
            References(x => x.Right).Column("RightId").ForeignKey("FKRightUser").Nullable();
        }
    }
}
