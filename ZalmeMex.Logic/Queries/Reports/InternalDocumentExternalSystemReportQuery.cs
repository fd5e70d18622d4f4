/*
 * Request for the internal document external system report, answered by a list of item DTOs.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Logic.Queries.Reports
{
    public class InternalDocumentExternalSystemReportQuery : UserRequest<ICollection<InternalDocumentExternalSystemItemDto>>
    {
    }
}
