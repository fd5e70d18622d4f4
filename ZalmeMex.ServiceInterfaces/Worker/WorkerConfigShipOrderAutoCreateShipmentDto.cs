/*
 * Serializable settings for creating shipments automatically from ship orders. It holds an enable
 * switch that starts false, DaysBefore defaulting to 20, an only-with-stock filter that starts
 * true, and a warehouse scope.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    [DataContract]
    public class WorkerConfigShipOrderAutoCreateShipmentDto : EntityDto<WorkerConfigShipOrderAutoCreateShipmentDto>
    {
        [DataMember]
        public int DaysBefore { get; set; } = 20;

        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public bool OnlyWithStock { get; set; } = true;

        [DataMember]
        public bool UseAllWarehouses { get; set; } = true;

        /// <summary>
        /// Warehouses is one string that starts empty, paired with UseAllWarehouses, which starts
        /// true.
        /// </summary>
        [DataMember]
        public string Warehouses { get; set; } = "";
    }
}
