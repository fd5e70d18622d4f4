/*
 * Serializable settings for automatic shipping visibility: an enable switch, MaxPositions
 * defaulting to 15, DaysBefore defaulting to 20, and an only-with-stock filter. It also has the
 * same warehouse scope members as WorkerConfigShipOrderAutoCreateShipmentDto.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    [DataContract]
    public class WorkerConfigShippingAutomaticVisibilityDto : EntityDto<WorkerConfigShippingAutomaticVisibilityDto>
    {
        [DataMember]
        public int MaxPositions { get; set; } = 15;

        [DataMember]
        public bool Enabled { get; set; }
        [DataMember]
        public int DaysBefore { get; set; } = 20;
        [DataMember]
        public bool OnlyWithStock { get; set; } = true;
        [DataMember]
        public bool UseAllWarehouses { get; set; } = true;
        [DataMember]
        public string Warehouses { get; set; } = "";
    }
}
