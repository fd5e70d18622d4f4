/*
 * Serializable Magento worker settings: a name, switches for downloading orders, materials and
 * logistic unit images, and switches for sending stock, order status and prices. Every switch
 * starts false.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    [DataContract]
    public class WorkerConfigMagentoDto : EntityDto<WorkerConfigMagentoDto>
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
        public bool SendOrderStatus { get; set; }

        [DataMember]
        public bool SendPrices { get; set; }
    }
}
