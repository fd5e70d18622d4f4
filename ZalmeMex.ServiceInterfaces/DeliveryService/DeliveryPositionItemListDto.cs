/*
 * Returns one page of delivery position items: the items, the total count as a long, the number of
 * pages and the current page number. The class itself has no DataContract attribute.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    public class DeliveryPositionItemListDto
    {
        [DataMember]
        public long Count { get; set; }

        [DataMember]
        public int Pages { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public ICollection<DeliveryPositionItemDto> Items { get; set; }
    }
}
