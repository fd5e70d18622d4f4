/*
 * One ordered line of a purchase document: quantity, net and gross unit prices, tax rate, and
 * values in base and document currency, with references to a material, a service item and back to
 * its document.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.ServiceInterfaces.PurchaseService
{
    [DataContract]
    public class PurchaseDocumentPositionDto : OrderedEntityDto<PurchaseDocumentPositionDto>
    {
        /// <summary>
        /// Amounts here are non-nullable decimals that default to 0, unlike the nullable document
        /// totals.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal NetUnitPrice { get; set; }

        [DataMember]
        public decimal NetUnitPriceInCurrency { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public PurchaseDocumentDto PurchaseDocument { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public MeasurementUnitDto MeasurementUnit { get; set; }

        [DataMember]
        public TaxRateDto TaxRate { get; set; }

        [DataMember]
        public MaterialDto Material { get; set; }

        [DataMember]
        public ServiceItemDto ServiceItem { get; set; }

        /// <summary>
        /// Values are stored fields; nothing in this class multiplies Quantity by a unit price, so
        /// they must be set along with it.
        /// </summary>
        [DataMember]
        public decimal NetValue { get; set; }

        [DataMember]
        public decimal NetValueInCurrency { get; set; }

        [DataMember]
        public decimal GrossValue { get; set; }

        [DataMember]
        public decimal GrossValueInCurrency { get; set; }

        [DataMember]
        public decimal GrossUnitPrice { get; set; }

        [DataMember]
        public decimal GrossUnitPriceInCurrency { get; set; }

        [DataMember]
        public decimal TaxValue { get; set; }

        [DataMember]
        public decimal TaxValueInCurrency { get; set; }
    }
}
