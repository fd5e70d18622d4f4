/*
 * Maps UserForbiddenMaterial onto UserForbiddenMaterials, pairing a user item with a material
 * through the UserItem and Material columns; with Cascade.None, saving or deleting a row does not
 * pass on to either entity.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Users
{

    /// <summary>
    /// Mapa pro treidu UserForbiddenMaterial
    /// </summary>
    public class UserForbiddenMaterialMap:ClassMap<UserForbiddenMaterial>
    {

        public UserForbiddenMaterialMap()
        {
            Table("UserForbiddenMaterials");
            Id(d => d.Id);
            References(x => x.UserItem).Column("UserItem").ForeignKey("FKUserForbiddenMaterialUserItem").Cascade.None();
            References(x => x.Material).Column("Material").ForeignKey("FKUserForbiddenMaterialMaterial").Cascade.None();
        }
    }
}
