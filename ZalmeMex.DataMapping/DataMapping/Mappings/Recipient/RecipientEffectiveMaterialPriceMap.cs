/*
 * Maps the net price of one material for one recipient to the RecipientEffectiveMaterialPrice
 * table, with an optional price group and a currency. All four references are lazy proxies, so
 * loading a price row does not load the recipient, material, price group or currency until they
 * are read.
 */
using FluentNHibernate.Mapping;

using ZalmeMex.DataModel.Recipients;

namespace ZalmeMex.DataMapping.Mappings.Recipient
{
    internal class RecipientEffectiveMaterialPriceMap : ClassMap<RecipientEffectiveMaterialPrice>
    {
        public RecipientEffectiveMaterialPriceMap()
        {
            Table("RecipientEffectiveMaterialPrice");

            Id(r => r.Id);

            References(r => r.Recipient)
                .Column("Recipient")
                .ForeignKey("FKRecipientEffectiveMaterialPriceRecipient")
                .LazyLoad()
                .Not.Nullable();
            References(r => r.Material)
                .Column("Material")
                .ForeignKey("FKRecipientEffectiveMaterialPriceMaterial")
                .LazyLoad()
                .Not.Nullable();

            // This is the only reference allowed to be null, so a price can exist without a price
            // group.
            References(r => r.PriceGroup)
                .Column("PriceGroup")
                .ForeignKey("FKRecipientEffectiveMaterialPricePriceGroup")
                .LazyLoad()
                .Nullable();

            Map(r => r.NetPrice).Not.Nullable();
            References(r => r.Currency)
                .Column("Currency")
                .ForeignKey("FKRecipientEffectiveMaterialPriceCurrency")
                .LazyLoad()
                .Not.Nullable();

            // LastChange and Removed have no column default, so every insert must supply them.
            Map(r => r.LastChange).Not.Nullable();
            Map(r => r.Removed).Not.Nullable();
        }
    }
}
