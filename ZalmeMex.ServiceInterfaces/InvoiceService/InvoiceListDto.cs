/*
 * One page of InvoiceDto results, with the total match count and the page position within Pages
 * pages.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.InvoiceService
{
    [DataContract]
    public class InvoiceListDto
    {
        [DataMember]
        public long Count { get; set; }

        [DataMember]
        public int Pages { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public ICollection<InvoiceDto> Items { get; set; }
    }
}
