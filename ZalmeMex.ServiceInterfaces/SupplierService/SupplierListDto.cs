/*
 * Serializable page of suppliers: Items, plus Count as a long and Pages and Page as ints.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.SupplierService
{
    [DataContract]
    public class SupplierListDto
    {
        [DataMember]
        public long Count { get; set; }
        [DataMember]
        public int Pages { get; set; }
        [DataMember]
        public int Page { get; set; }
        [DataMember]
        public ICollection<SupplierDto> Items { get; set; }
    }
}
