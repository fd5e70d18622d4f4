/*
 * Request for the project report, holding the date filter that limits the report's period.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Reports
{
    public class ProjectReportQuery : UserRequest<ICollection<ProjectReportDto>>
    {
        public DateFilterDto DateFilterDto { get; set; }

        public ProjectReportQuery(DateFilterDto dateFilterDto)
        {
            DateFilterDto = dateFilterDto;
        }
    }
}
