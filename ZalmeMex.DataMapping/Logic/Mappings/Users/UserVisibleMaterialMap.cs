/*
 * Maps UserVisibleMaterial onto UserVisibleMaterials, pairing a user item with a material through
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
    /// Mapa pro treidu UserVisibleMaterial
    /// </summary>
    public class UserVisibleMaterialMap:ClassMap<UserVisibleMaterial>
    {

        public UserVisibleMaterialMap()
        {
            Table("UserVisibleMaterials");
            Id(d => d.Id);
            References(x => x.UserItem).Column("UserItem").ForeignKey("FKUserVisibleMaterialUserItem").Cascade.None();
            References(x => x.Material).Column("Material").ForeignKey("FKUserVisibleMaterialMaterial").Cascade.None();
        }
    }
}
