/*
 * Returns one page of delivery document positions: the items, the total count as a long, the
 * number of pages and the current page number. It has the same shape as
 * DeliveryPositionItemListDto but carries DataContract.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using ZalmeMex.Common.Attributes;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    [DataContract]
    public class DeliveryPositionListDto
    {
        [DataMember]
        public long Count { get; set; }

        [DataMember]
        public int Pages { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public ICollection<DeliveryDocumentPositionDto> Items { get; set; }
    }
}
