/*
 * Maps MaterialPrice to the MaterialSells table. Each row holds a net and a gross price tied to a
 * material, a currency, a price group and a tax rate. All four links are required, lazily loaded
 * and never cascaded.
 */
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Mappings.Materials
{
    public class MaterialPriceMap : ClassMap<MaterialPrice>
    {
        public MaterialPriceMap()
        {
            // Entity queries use the class name MaterialPrice. Only raw SQL and the FKMaterialSell
            // constraint names refer to MaterialSells.
            Table("MaterialSells");
            Id(m => m.Id);
            References(m => m.Material).Column("Material").ForeignKey("FKMaterialSellMaterial").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.Currency).Column("Currency").ForeignKey("FKMaterialSellCurrency").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.PriceGroup).Column("PriceGroup").ForeignKey("FKMaterialSellPriceGroup").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.TaxRate).Column("TaxRate").ForeignKey("FKMaterialSellTaxRate").LazyLoad().Cascade.None().Not.Nullable();
            // Both price defaults apply only in generated DDL. On insert, NHibernate writes the
            // property values.
            Map(x => x.PriceNetto).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.PriceBrutto).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
        }
    }
}
