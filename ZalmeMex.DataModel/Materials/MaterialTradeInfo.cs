/*
 * Holds six name variants from NameEn through NameSk, a short and a long description, and two
 * flags for shop and auction positions. Material refers to it through MaterialTradeInfo, and each
 * field is set independently.
 */
namespace ZalmeMex.DataModel.Materials
{
    public class MaterialTradeInfo
    {
        public virtual long Id { get; set; }

        public virtual string NameEn { get; set; }

        public virtual string NameDe { get; set; }

        public virtual string NameFr { get; set; }

        public virtual string NameIt { get; set; }

        public virtual string NameCz { get; set; }

        public virtual string NameSk { get; set; }

        public virtual string DescriptionShort { get; set; }

        public virtual string DescriptionLong { get; set; }

        public virtual bool IsEcommerceShopPosition { get; set; }

        public virtual bool IsEcommerceAuctionPosition { get; set; }
    }
}
