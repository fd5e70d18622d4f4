/*
 * Serializable Prestashop worker settings: a name, a switch for downloading orders, and switches
 * for sending order statuses, stock and B2B prices. Every switch starts false.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    [DataContract]
    public class WorkerConfigPrestashopDto : EntityDto<WorkerConfigPrestashopDto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool DownloadOrders { get; set; }

        [DataMember]
        public bool SendOrderStatuses { get; set; }

        [DataMember]
        public bool SendStock { get; set; }

        [DataMember]
        public bool SendPriceForB2B { get; set; }
    }
}
