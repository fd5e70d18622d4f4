/*
 * Print model for a course: a trolley, its container positions, and shipping documents attached
 * both to the whole course and to each container position. Only the course-level ShippingDocuments
 * list carries ReportCollection; the per-position list does not.
 */
using System.Collections.Generic;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TrolleyService;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    public class CoursePrintModelDto : OrderedEntityDto<CoursePrintModelDto>
    {
        public TrolleyDto Trolley { get; set; }
        public IList<CoursePrintModelPositionDto> Containers { get; set; }
        [ReportCollection]
        public List<ShippingDocumentDto> ShippingDocuments { get; set; }
    }

    public class CoursePrintModelPositionDto : OrderedEntityDto<CoursePrintModelDto>
    {
        public int Page { get; set; }

        public string Reference { get; set; }

        public List<ShippingDocumentDto> ShippingDocuments { get; set; }
    }

}
