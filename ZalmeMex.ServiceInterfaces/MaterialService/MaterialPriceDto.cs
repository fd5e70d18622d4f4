/*
 * Serializable price of one material for a currency and a price group, carrying the tax rate along
 * with net and gross amounts.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialPriceDto : EntityDto<MaterialPriceDto>
    {
        [DataMember]
        public virtual MaterialDto Material { get; set; }

        [DataMember]
        public virtual CurrencyDto Currency { get; set; }

        [DataMember]
        public virtual PriceGroupDto PriceGroup { get; set; }

        [DataMember]
        public virtual TaxRateDto TaxRate { get; set; }

        /// <summary>
        /// Net and gross are separate stored values; this class neither derives one from the other
        /// nor checks them against TaxRate.
        /// </summary>
        [DataMember]
        public virtual decimal PriceNetto { get; set; }

        [DataMember]
        public virtual decimal PriceBrutto { get; set; }
    }
}
