/*
 * Maps material trade data to MaterialTradeInfos. It has six optional Name columns with different
 * suffixes, short and long descriptions, and two required e-commerce flags that default to 0.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.Logic.Mappings.Materials
{
    public class MaterialTradeInfoMap : ClassMap<MaterialTradeInfo>
    {
        public MaterialTradeInfoMap()
        {
            Table("MaterialTradeInfos");

            Id(m => m.Id);

            // In the generated schema each name column is capped at 1000 characters, and each
            // description at 10000.
            Map(x => x.NameEn).Nullable().Length(1000);
            Map(x => x.NameDe).Nullable().Length(1000);
            Map(x => x.NameFr).Nullable().Length(1000);
            Map(x => x.NameIt).Nullable().Length(1000);
            Map(x => x.NameCz).Nullable().Length(1000);
            Map(x => x.NameSk).Nullable().Length(1000);

            Map(x => x.DescriptionShort).Nullable().Length(10000);
            Map(x => x.DescriptionLong).Nullable().Length(10000);

            Map(x => x.IsEcommerceShopPosition).Not.Nullable().Default(0.ToString());
            Map(x => x.IsEcommerceAuctionPosition).Not.Nullable().Default(0.ToString());
        }
    }
}
