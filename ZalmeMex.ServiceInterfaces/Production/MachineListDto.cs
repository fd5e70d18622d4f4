/*
 * Holds one page of machine results: the long total Count, the number of Pages, the current Page
 * and the MachineDto Items on that page.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class MachineListDto
    {
        [DataMember]
        public long Count { get; set; }

        [DataMember]
        public int Pages { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public ICollection<MachineDto> Items { get; set; }
    }
}
