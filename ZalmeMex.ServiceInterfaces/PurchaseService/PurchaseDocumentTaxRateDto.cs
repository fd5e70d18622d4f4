/*
 * One row of a purchase document's tax breakdown: net, tax and gross values for one tax rate, in
 * base and document currency.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.PurchaseService
{
    [DataContract]
    public class PurchaseDocumentTaxRateDto
    {

        /// <summary>
        /// Declares its own Id because this class does not inherit EntityDto like the other records
        /// here.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public PurchaseDocumentDto PurchaseDocument { get; set; }

        [DataMember]
        public TaxRateDto TaxRate { get; set; }

        [DataMember]
        public decimal NetValue { get; set; }

        [DataMember]
        public decimal TaxValue { get; set; }

        [DataMember]
        public decimal GrosValue { get; set; }

        [DataMember]
        public decimal NetValueInCurrency { get; set; }

        [DataMember]
        public decimal TaxValueInCurrency { get; set; }

        [DataMember]
        public decimal GrosValueInCurrency { get; set; }
    }
}
