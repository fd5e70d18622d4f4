/*
 * Mobile form of a machine-step run with its own Id, nullable times and quantity. It links to the
 * ProductionPositionMachineMobileDto it belongs to, which in turn links to its position.
 */
using System;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProductionPositionMachineItemMobileDto
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public DateTime? StartTime { get; set; }
        [DataMember]
        public DateTime? EndTime { get; set; }
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public ProductionPositionMachineMobileDto ProductionPositionMachine { get; set; }
    }
}
