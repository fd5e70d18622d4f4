/*
 * Serializable price that one recipient gets for one material in one currency, with its tax rate
 * and separate net and gross amounts.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialRecipientPriceDto : EntityDto<MaterialRecipientPriceDto>
    {
        [DataMember]
        public MaterialDto Material { get; set; }

        [DataMember]
        public CurrencyDto Currency { get; set; }

        [DataMember]
        public RecipientDto Recipient { get; set; }

        [DataMember]
        public TaxRateDto TaxRate { get; set; }

        /// <summary>
        /// Net and gross are stored separately; nothing in this class computes one from the other.
        /// </summary>
        [DataMember]
        public decimal PriceNetto { get; set; }

        [DataMember]
        public decimal PriceBrutto { get; set; }
    }
}
