/*
 * Serializable Magento V1 worker settings: a name and switches for downloading orders and
 * materials and for sending stock. It has fewer options than WorkerConfigMagentoDto.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    [DataContract]
    public class WorkerConfigMagentoV1Dto : EntityDto<WorkerConfigMagentoV1Dto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool DownloadOrders { get; set; }

        [DataMember]
        public bool DownloadMaterials { get; set; }

        [DataMember]
        public bool SendStock { get; set; }
    }
}
