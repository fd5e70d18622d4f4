/*
 * One page of production documents: Items holds that page's entries, while Count, Pages and Page
 * describe the whole result and the page being shown.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProductionDocumentListDto
    {
        [DataMember]
        public long Count { get; set; }
        [DataMember]
        public int Pages { get; set; }
        [DataMember]
        public int Page { get; set; }
        [DataMember]
        public ICollection<ProductionDocumentDto> Items { get; set; }
    }
}
