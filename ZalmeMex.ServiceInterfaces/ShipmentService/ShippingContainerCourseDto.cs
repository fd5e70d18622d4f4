/*
 * Course of shipping containers, holding its worker, trolley, status, priority, zone, multipicking
 * strategy, courier, creation time, hidden flag and containers. Worker and Trolley carry Fetch
 * attributes whose names match the FetchWorker and FetchTrolley flags of
 * ShippingContainerCourseFilterDto.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Multipicking;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.TrolleyService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    public class ShippingContainerCourseDto : EntityDto<ShippingContainerCourseDto>
    {
        [DataMember]
        [Fetch("FetchWorker")]
        public UserDto Worker { get; set; }

        [DataMember]
        public ShippingContainerCourseStatus Status { get; set; }

        [DataMember]
        [Fetch("FetchTrolley")]
        [Fetch("FetchTrolley")]
        public TrolleyDto Trolley { get; set; }

        /// <summary>
        /// Marked ReportCollection, as is the course-level ShippingDocuments list in
        /// CoursePrintModelDto.
        /// </summary>
        [ReportCollection]
        [DataMember]
        public List<ShippingContainerDto> Containers { get; set; }

        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public string Zone { get; set; }

        [DataMember]
        public MultipickingStrategy MultipickingStrategy { get; set; }

        [DataMember]
        public string CourierCompany { get; set; }

        /// <summary>
        /// DateTimeOffset keeps the UTC offset together with the creation time.
        /// </summary>
        [DataMember]
        public DateTimeOffset CreateDate { get; set; }

        [DataMember]
        public bool Hidden { get; set; }
    }
}
