/*
 * Serializable price group with a reference, name and description, plus a default currency and a
 * default tax rate.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class PriceGroupDto : EntityDto<PriceGroupDto>
    {
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Selected is a data member, so the flag travels with each serialized group.
        /// </summary>
        [DataMember]
        public bool Selected { get; set; }

        /// <summary>
        /// These are defaults only; MaterialPriceDto entries keep their own Currency and TaxRate.
        /// </summary>
        [DataMember]
        public CurrencyDto DefaultCurrency { get; set; }

        [DataMember]
        public TaxRateDto DefaultTaxRate { get; set; }
    }
}
