/*
 * Data contract for one machine step of a production position: order, planned and real time,
 * worker, start and end time, machine, quantity, page and comment. ProductionDocumentDto lists
 * these in ProductionMachines.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProductionPositionMachineDto : OrderedEntityDto<ProductionPositionMachineDto>
    {
        [DataMember]
        public int OrderItem { get; set; }

        [DataMember]
        public decimal PlannedTime { get; set; }

        /// <summary>
        /// PlannedTime is non-nullable and reads 0 when unset, while RealTime, the start and end
        /// times and Quantity are nullable.
        /// </summary>
        [DataMember]
        public decimal? RealTime { get; set; }

        [DataMember]
        public UserDto Worker { get; set; }

        [DataMember]
        public DateTime? StartTime { get; set; }
        [DataMember]
        public DateTime? EndTime { get; set; }

        [DataMember]
        public MachineDto Machine { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public int Page { get; set; }
       
        [DataMember]
        public string UserComment { get; set; }
    }
}
