/*
 * One row of an invoice's per-rate tax summary: the rate with its net, tax and gross amounts in
 * base amount and in currency, plus the BasicForPrepayment flag. InvoiceDto holds such rows in
 * both TaxRates and BasicsTaxRates.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.InvoiceService
{
    [DataContract]
    public class InvoiceTaxRateDto : EntityDto<InvoiceTaxRateDto>
    {
        [DataMember]
        public TaxRateDto TaxRate { get; set; }

        [DataMember]
        public decimal NetValue { get; set; }

        [DataMember]
        public decimal TaxValue { get; set; }

        [DataMember]
        public decimal GrossValue { get; set; }

        [DataMember]
        public decimal NetValueInCurrency { get; set; }

        [DataMember]
        public decimal TaxValueInCurrency { get; set; }

        [DataMember]
        public decimal GrossValueInCurrency { get; set; }

        [DataMember]
        public bool BasicForPrepayment { get; set; }
    }
}
