/*
 * Maps MaterialRecipientPrice to MaterialRecipientSells. It mirrors MaterialPriceMap, but a
 * required Recipient link takes the place of the price group. Material, currency, recipient and
 * tax rate are all mandatory, lazily loaded and not cascaded.
 */
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

// ReSharper disable once CheckNamespace

namespace ZalmeMex.Logic.Mappings.Materials
{
    public class MaterialRecipientPriceMap : ClassMap<MaterialRecipientPrice>
    {
        public MaterialRecipientPriceMap()
        {
            // Entity queries use MaterialRecipientPrice, while raw SQL and the
            // FKMaterialRecipientSell constraints use this table name.
            Table("MaterialRecipientSells");
            Id(m => m.Id);
            References(m => m.Material).Column("Material").ForeignKey("FKMaterialRecipientSellMaterial").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.Currency).Column("Currency").ForeignKey("FKMaterialRecipientSellCurrency").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.Recipient).Column("Recipient").ForeignKey("FKMaterialRecipientSellRecipient").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.TaxRate).Column("TaxRate").ForeignKey("FKMaterialRecipientSellTaxRate").LazyLoad().Cascade.None().Not.Nullable();
            // Zero defaults exist only in generated schema; inserts take the property values.
            Map(x => x.PriceNetto).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.PriceBrutto).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
        }
    }
}
