/*
 * Data contract tying a payment name, as given by an e-commerce document source, together with
 * that source and its details, to an internal PaymentWay value.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.ServiceInterfaces.Ecommerce
{
    [DataContract]
    public class EcommercePaymentDto : EntityDto<EcommercePaymentDto>
    {
        [DataMember]
        public DocumentSource Source { get; set; }

        [DataMember]
        public string SourceDetails { get; set; }

        [DataMember]
        public string PaymentName { get; set; }

        [DataMember]
        public PaymentWay PaymentWay { get; set; }
    }
}
