/*
 * Serializable exchange rate of one currency on a given date, with a free-text Source and a
 * decimal Rate, built on the EntityDto base.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.InvoiceService
{
    [DataContract]
    public class ExchangeRateDto : EntityDto<ExchangeRateDto>
    {
        [DataMember]
        public CurrencyDto Currency { get; set; }
        
        [DataMember]
        public DateTime RateDate { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public decimal Rate { get; set; }
    }
}
