/*
 * One invoice line as a data contract derived from OrderedEntityDto. It identifies what is sold by
 * material, service item or list item, plus a free-text Name. It carries quantity, unit, tax rate,
 * discount percent and a set of unit prices and line values, each in base amount and in the
 * invoice currency. The class only stores these amounts and computes none of them.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.ServiceInterfaces.InvoiceService
{
    [DataContract]
    public class InvoicePositionDto : OrderedEntityDto<InvoicePositionDto>
    {
        [DataMember]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Unit prices come in before-discount and after-discount pairs, net and gross, each with
        /// an InCurrency twin; none is derived here from another or from DiscountPercent.
        /// </summary>
        [DataMember]
        public decimal NetUnitPriceBeforeDiscount { get; set; }

        [DataMember]
        public decimal DiscountPercent { get; set; }

        [DataMember]
        public decimal NetUnitPrice { get; set; }

        [DataMember]
        public decimal NetUnitPriceInCurrency { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        /// <summary>
        /// Back-reference to the owning invoice, whose Positions may list this object, which makes
        /// a cycle when both are filled.
        /// </summary>
        [DataMember]
        public InvoiceDto Invoice { get; set; }

        [DataMember]
        public MaterialDto Material { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public MaterialTradeInfoDto MaterialTradeInfo { get; set; }

        [DataMember]
        public InvoiceListItemDto ListItem { get; set; }

        [DataMember]
        public MeasurementUnitDto Unit { get; set; }

        [DataMember]
        public TaxRateDto TaxRate { get; set; }

        [DataMember]
        public ServiceItemDto ServiceItem { get; set; }

        [DataMember]
        public decimal NetUnitPriceBeforeDiscountInCurrency { get; set; }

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

        [DataMember]
        public decimal GrossUnitPriceBeforeDiscount { get; set; }

        [DataMember]
        public decimal GrossUnitPriceBeforeDiscountInCurrency { get; set; }

        [DataMember]
        public TaxProcedure TaxProcedures { get; set; }

        /// <summary>
        /// Returns Name, which is null when no name was set, so display code then receives null
        /// rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
