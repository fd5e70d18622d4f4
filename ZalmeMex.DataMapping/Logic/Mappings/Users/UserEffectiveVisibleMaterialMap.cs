/*
 * Maps UserEffectiveVisibleMaterial onto UserEffectiveVisibleMaterials as a user item and material
 * pair carrying prices, currency, quantities and flags for whether a thumbnail and a photo exist.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Users
{

    /// <summary>
    /// Mapa pro treidu UserEffectiveVisibleMaterial
    /// </summary>
    public class UserEffectiveVisibleMaterialMap:ClassMap<UserEffectiveVisibleMaterial>
    {

        public UserEffectiveVisibleMaterialMap()
        {
            Table("UserEffectiveVisibleMaterials");

            // Unlike the plain Id calls in the other maps, the identifier's generator is set up
            // through HiLoMap.HiLoOwn, which receives this table name and 100L.
            HiLoMap.HiLoOwn(Id(d => d.Id).GeneratedBy,"UserEffectiveVisibleMaterials", 100L);

            // Not.LazyLoad loads UserItem and Material together with each row instead of as
            // proxies, while Cascade.None leaves saving them to their own code.
            References(x => x.UserItem).Column("UserItem").ForeignKey("FKUserEffectiveVisibleMaterialUserItem").Cascade.None().Not.LazyLoad();
            References(x => x.Material).Column("Material").ForeignKey("FKUserEffectiveVisibleMaterialMaterial").Cascade.None().Not.LazyLoad();

            Map(x => x.NettoPrice);
            Map(x => x.BruttoPrice);
            Map(x => x.Currency);
            Map(x => x.Quantity);
            Map(x => x.QuantityPercent);
            // These four columns are required and get 0 as their default in the generated schema,
            // while the columns above carry no such constraints here.
            Map(x => x.RetailNettoPrice).Not.Nullable().Default(0.ToString());
            Map(x => x.RetailBruttoPrice).Not.Nullable().Default(0.ToString());
            Map(x => x.ThumbnailExist).Not.Nullable().Default(0.ToString());
            Map(x => x.PhotoExist).Not.Nullable().Default(0.ToString());
        }
    }
}
