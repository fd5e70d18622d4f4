/*
 * Holds trade data for a material: six Name strings told apart by suffix, a short and a long
 * description, and two flags that mark the material as a shop or an auction position.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialTradeInfoDto : ZalmeMex.Common.EntityDto<MaterialTradeInfoDto>
    {
        [DataMember]
        public string NameEn { get; set; }

        [DataMember]
        public string NameDe { get; set; }

        [DataMember]
        public string NameFr { get; set; }

        [DataMember]
        public string NameIt { get; set; }

        [DataMember]
        public string NameCz { get; set; }

        [DataMember]
        public string NameSk { get; set; }

        [DataMember]
        public string DescriptionShort { get; set; }

        [DataMember]
        public string DescriptionLong { get; set; }

        /// <summary>
        /// The two flags are independent, so a material can be marked as both at once.
        /// </summary>
        [DataMember]
        public bool IsEcommerceShopPosition { get; set; }

        [DataMember]
        public bool IsEcommerceAuctionPosition { get; set; }
    }
}
