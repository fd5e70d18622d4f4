/*
 * Serializable Baselinker worker settings: a name, a switch for downloading orders, and switches
 * for sending order statuses, package tracking numbers and stock. Every switch starts false.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    [DataContract]
    public class WorkerConfigBaselinkerDto : EntityDto<WorkerConfigBaselinkerDto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool DownloadOrders { get; set; }

        [DataMember]
        public bool SendOrderStatuses { get; set; }
        
        [DataMember]
        public bool SendTrackingNumberPackage { get; set; }

        [DataMember]
        public bool SendStock { get; set; }
    }
}
