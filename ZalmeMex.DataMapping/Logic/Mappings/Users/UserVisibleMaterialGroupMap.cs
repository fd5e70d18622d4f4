/*
 * Maps UserVisibleMaterialGroup onto UserVisibleMaterialGroups, pairing a user item with a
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
    /// Mapa pro treidu UserVisibleMaterialGroup
    /// </summary>
    public class UserVisibleMaterialGroupMap:ClassMap<UserVisibleMaterialGroup>
    {

        public UserVisibleMaterialGroupMap()
        {
            Table("UserVisibleMaterialGroups");
            Id(d => d.Id);
            References(x => x.UserItem).Column("UserItem").ForeignKey("FKUserVisibleMaterialGroupUserItem").Cascade.None();
            References(x => x.MaterialGroup).Column("MaterialGroup").ForeignKey("FKUserVisibleMaterialGroupMaterialGroup").Cascade.None();
        }
    }
}
