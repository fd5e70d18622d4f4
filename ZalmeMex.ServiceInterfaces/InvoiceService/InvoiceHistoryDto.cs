/*
 * Flattens one document line together with its document date, number and recipient: the material
 * or service item, unit price, quantity, unit, tax rate, comment and value.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.ServiceInterfaces.InvoiceService
{
    [DataContract]
    public class InvoiceHistoryDto : EntityDto<InvoiceHistoryDto>
    {
        [DataMember]
        public DateTime? DocumentDate { get; set; }
        [DataMember]
        public string DocumentNumber { get; set; }
        [DataMember]
        public RecipientDto Recipient { get; set; }
        [DataMember]
        public MaterialDto Material { get; set; }
        [DataMember]
        public ServiceItemDto ServiceItem { get; set; }
        [DataMember]
        public decimal? SingleUnitPrice { get; set; }
        [DataMember]
        public decimal? Quantity { get; set; }
        [DataMember]
        public MeasurementUnitDto Unit { get; set; }
        [DataMember]
        public TaxRateDto TaxRate { get; set; }
        [DataMember]
        public string UserComment { get; set; }
        /// <summary>
        /// Non-nullable and 0 when unset; nothing here computes it from SingleUnitPrice and
        /// Quantity, which may both be null.
        /// </summary>
        [DataMember]
        public decimal Value { get; set; }
    }
}
