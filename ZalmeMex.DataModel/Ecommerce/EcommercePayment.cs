/*
 * Entity linking a payment name from an e-commerce source, identified by Source and SourceDetails,
 * to a PaymentWay value.
 */
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.DataModel.Ecommerce
{
    public class EcommercePayment
    {
        public virtual long Id { get; set; }

        public virtual DocumentSource Source { get; set; }

        public virtual string SourceDetails { get; set; }

        public virtual string PaymentName { get; set; }

        public virtual PaymentWay PaymentWay { get; set; }
    }
}
