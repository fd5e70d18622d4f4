/*
 * Maps recipe lines to MaterialRecipes. Each line joins a required Product row and Raw row with a
 * quantity and a position order.
 */
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Mappings.Materials
{
    public class MaterialRecipeMap : ClassMap<MaterialRecipe>
    {
        public MaterialRecipeMap()
        {
            Table("MaterialRecipes");
            Id(m => m.Id);
            Map(x => x.PositionOrder).Not.Nullable().Default("0");
            References(m => m.Product).Column("Product").ForeignKey("FKMaterialReceipeProduct").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.Raw).Column("Raw").ForeignKey("FKMaterialReceipeRaw").LazyLoad().Cascade.None().Not.Nullable();
            Map(x => x.Quantity).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            // Version is mapped with Map rather than Version(). It is therefore an ordinary
            // nullable column, and NHibernate does not use it for optimistic locking.
            Map(x => x.Version).Nullable();
        }
    }
}
