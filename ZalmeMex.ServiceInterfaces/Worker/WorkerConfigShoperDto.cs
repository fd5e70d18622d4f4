/*
 * Serializable Shoper worker settings: a name, switches for downloading orders, materials and
 * logistic unit images, and switches for sending stock and order statuses. Every switch starts
 * false.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    [DataContract]
    public class WorkerConfigShoperDto : EntityDto<WorkerConfigShoperDto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool DownloadOrders { get; set; }

        [DataMember]
        public bool DownloadMaterials { get; set; }

        [DataMember]
        public bool DownloadLogisticUnitImages { get; set; }

        [DataMember]
        public bool SendStock { get; set; }

        [DataMember]
        public bool SendOrderStatuses { get; set; }
    }
}
