/*
 * Filter for listing container courses. Statuses, workers and trolleys each pair an IncludeAll
 * flag, which defaults to true, with a list, which defaults to empty. Fetch flags cover the nested
 * worker and trolley, and ShowHidden defaults to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    public class ShippingContainerCourseFilterDto : FilterDto<ShippingContainerCourseFilterDto>
    {
        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;
        [DataMember]
        public List<ShippingContainerCourseStatus> Statuses { get; set; } = new List<ShippingContainerCourseStatus>();
        
        /// <summary>
        /// Separate from IncludeAllWorkers and defaults to false.
        /// </summary>
        [DataMember]
        public bool IncludeAllWorkerOnlyNull { get; set; }

        [DataMember]
        public bool IncludeAllWorkers { get; set; } = true;
        [DataMember]
        public List<long> WorkerIds { get; set; } = new List<long>();
        [DataMember]
        public bool IncludeAllTrolleys { get; set; } = true;
        [DataMember]
        public List<long> TrolleyIds { get; set; } = new List<long>();

        /// <summary>
        /// Setter-only shortcut that copies the value into FetchTrolley and FetchWorker; FetchAll =
        /// true turns both on, and false turns both off.
        /// </summary>
        public override bool FetchAll
        {
            set {
                FetchTrolley = value;
                FetchWorker = value;
            } 
        }

        [DataMember]
        public bool FetchWorker { get; set; }
        [DataMember]
        public bool FetchTrolley { get; set; }

        [DataMember]
        public bool ShowHidden { get; set; }


    }
}
