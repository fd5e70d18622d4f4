/*
 * Returns one page of delivery documents with the total Count, the number of pages, the current
 * page number and that page's items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    [DataContract]
    public class DeliveryDocumentListDto
    {
        [DataMember]
        public long Count { get; set; }
        [DataMember]
        public int Pages { get; set; }
        [DataMember]
        public int Page { get; set; }
        [DataMember]
        public ICollection<DeliveryDocumentDto> Items { get; set; }
    }
}
