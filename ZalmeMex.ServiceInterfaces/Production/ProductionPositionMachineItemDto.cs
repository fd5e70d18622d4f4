/*
 * Data contract for one recorded run of a machine step: start and end time, real time, worker and
 * quantity. Every value member is nullable, and the three time members are virtual.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProductionPositionMachineItemDto : EntityDto<ProductionPositionMachineItemDto>
    {
        [DataMember]
        public virtual DateTime? StartTime { get; set; }

        [DataMember]
        public virtual DateTime? EndTime { get; set; }

        [DataMember]
        public virtual decimal? RealTime { get; set; }

        [DataMember]
        public UserDto Worker { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }
    }
}
