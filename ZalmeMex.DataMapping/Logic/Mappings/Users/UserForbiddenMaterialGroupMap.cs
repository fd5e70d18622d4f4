/*
 * Maps UserForbiddenMaterialGroup onto UserForbiddenMaterialGroups, pairing a user item with a
 * material group through the UserItem and MaterialGroup columns; Cascade.None means saving or
 * deleting a row does not pass on to either referenced entity.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Users
{

    /// <summary>
    /// Mapa pro treidu UserForbiddenMaterialGroup
    /// </summary>
    public class UserForbiddenMaterialGroupMap:ClassMap<UserForbiddenMaterialGroup>
    {

        public UserForbiddenMaterialGroupMap()
        {
            Table("UserForbiddenMaterialGroups");
            Id(d => d.Id);
            References(x => x.UserItem).Column("UserItem").ForeignKey("FKUserForbiddenMaterialGroupUserItem").Cascade.None();
            References(x => x.MaterialGroup).Column("MaterialGroup").ForeignKey("FKUserForbiddenMaterialGroupMaterialGroup").Cascade.None();
        }
    }
}
