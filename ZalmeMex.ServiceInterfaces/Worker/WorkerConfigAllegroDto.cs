/*
 * Serializable Allegro worker settings: a name, a switch for downloading orders, and a switch for
 * downloading order cancellation statuses.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    [DataContract]
    public class WorkerConfigAllegroDto : EntityDto<WorkerConfigAllegroDto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool DownloadOrders { get; set; }

        [DataMember]
        public bool DownloadOrdersStatusCancel { get; set; }
    }
}
