/*
 * Serializable price a supplier charges for one material in one currency, with tax rate, net and
 * gross amounts, and an optional Moq and lead time.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialSupplierPriceDto : EntityDto<MaterialSupplierPriceDto>
    {
        [DataMember]
        public MaterialDto Material { get; set; }

        [DataMember]
        public CurrencyDto Currency { get; set; }

        [DataMember]
        public SupplierDto Supplier { get; set; }

        [DataMember]
        public TaxRateDto TaxRate { get; set; }

        [DataMember]
        public decimal PriceNetto { get; set; }

        [DataMember]
        public decimal PriceBrutto { get; set; }

        /// <summary>
        /// Nullable, so a supplier price can carry no Moq value at all.
        /// </summary>
        [DataMember]
        public decimal? Moq { get; set; }

        /// <summary>
        /// Nullable int, left null when no lead time is given.
        /// </summary>
        [DataMember]
        public int? LeadTime { get; set; }
    }
}
