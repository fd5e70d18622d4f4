/*
 * Filter for container positions. It has eight fetch flags, a FetchAll shortcut, and IncludeAll
 * and list pairs for container ids and position document ids. Each IncludeAll flag defaults to
 * true and each list to empty, while IncludeAllContainerOnlyNull defaults to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    public class ShippingContainerShippingPositionFilterDto : FilterDto<ShippingContainerShippingPositionFilterDto>
    {
        [DataMember]
        public bool IncludeAllContainerOnlyNull { get; set; }

        /// <summary>
        /// Setter-only shortcut; the given value is copied into FetchPosition,
        /// FetchPositionMaterial, FetchPositionUnit, FetchShippingDocument, FetchContainer and
        /// FetchPlace.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchPosition = value;
                FetchPositionMaterial = value;
                FetchPositionUnit = value;
                FetchShippingDocument = value;
                FetchContainer = value;
                FetchPlace = value;
                FetchCourse = true;
                FetchTrolley = true;
            }
        }
        [DataMember]
        public bool FetchPosition { get; set; }
        [DataMember]
        public bool FetchPositionMaterial { get; set; }
        [DataMember]
        public bool FetchShippingDocument { get; set; }
        [DataMember]
        public bool FetchContainer { get; set; }
        [DataMember]
        public bool FetchPlace { get; set; }
        /// <summary>
        /// These names match the Fetch attributes on ShippingContainerCourseDto.Trolley and
        /// ShippingContainerDto.Course.
        /// </summary>
        [DataMember]
        public bool FetchTrolley { get; set; }
        [DataMember]
        public bool FetchCourse { get; set; }
        [DataMember]
        public bool FetchPositionUnit { get; set; }

        [DataMember]
        public bool IncludeAllContainer { get; set; } = true;
        [DataMember]
        public List<long> ContainerIds { get; set; } = new List<long>();
        [DataMember]
        public bool IncludeAllPositionDocumentIds { get; set; } = true;
        [DataMember]
        public List<long> PositionDocumentIds { get; set; } = new List<long>();
    }
}
