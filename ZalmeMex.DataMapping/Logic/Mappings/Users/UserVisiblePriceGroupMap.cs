/*
 * Maps UserVisiblePriceGroup onto UserVisiblePriceGroups, pairing a user item with a price group
 * through the UserItem and PriceGroup columns; with Cascade.None, saving or deleting a row does
 * not pass on to either entity.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Users
{

    /// <summary>
    /// Mapa pro treidu UserVisiblePriceGroup
    /// </summary>
    public class UserVisiblePriceGroupMap:ClassMap<UserVisiblePriceGroup>
    {

        public UserVisiblePriceGroupMap()
        {
            Table("UserVisiblePriceGroups");
            Id(d => d.Id);
            References(x => x.UserItem).Column("UserItem").ForeignKey("FKUserVisiblePriceGroupUserItem").Cascade.None();
            References(x => x.PriceGroup).Column("PriceGroup").ForeignKey("FKUserVisiblePriceGroupPriceGroup").Cascade.None();
        }
    }
}
