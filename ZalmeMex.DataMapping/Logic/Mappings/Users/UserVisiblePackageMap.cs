/*
 * Maps UserVisiblePackage onto UserVisiblePackages, pairing a user item with a Material through
 * the UserItem and Material columns; with Cascade.None, saving or deleting a row does not pass on
 * to either entity.
 */
using ZalmeMex.DataModel.Users;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataMapping.Conventions;

namespace ZalmeMex.Logic.Mappings.Users
{

    /// <summary>
    /// Mapa pro treidu UserVisiblePackage
    /// </summary>
    public class UserVisiblePackageMap:ClassMap<UserVisiblePackage>
    {

        public UserVisiblePackageMap()
        {
            Table("UserVisiblePackages");
            Id(d => d.Id);
            References(x => x.UserItem).Column("UserItem").ForeignKey("FKUserVisiblePackageUserItem").Cascade.None();
            References(x => x.Material).Column("Material").ForeignKey("FKUserVisiblePackageMaterial").Cascade.None();
        }
    }
}
