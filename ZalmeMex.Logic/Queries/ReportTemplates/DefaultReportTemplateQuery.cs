/*
 * Returns a single report template DTO chosen from the templates that match a filter. The handler
 * loads every match inside a read-only unit of work. It prefers a template flagged as default,
 * falls back to the first match, and returns null when the filter matches nothing.
 */
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Logic.Queries.ReportTemplates
{
    public class DefaultReportTemplateQuery : UserRequest<ReportTemplateDto>
    {
        public ReportTemplateFilterDto Filter { get; set; }

        public DefaultReportTemplateQuery(ReportTemplateFilterDto filter)
        {
            this.Filter = filter;
        }
    }

    public class DefaultReportTemplateQueryHandler : IRequestHandler<DefaultReportTemplateQuery, ReportTemplateDto>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly ReportTemplateRepository _reportTemplateRepository;

        public DefaultReportTemplateQueryHandler(UnitOfWorkFactory factory, ReportTemplateRepository reportTemplateRepository)
        {
            _factory = factory;
            _reportTemplateRepository = reportTemplateRepository;
        }

        public async Task<ReportTemplateDto> Handle(DefaultReportTemplateQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(readOnly: true))
            {
                var reportTemplates = await _reportTemplateRepository.FindAllAsync(request.Filter);

                // Several default-flagged templates resolve to the first one in repository order.
                // For example, A (not default), B (default) yields B, while A, C (neither default)
                // yields A.
                var reportTemplate = reportTemplates.FirstOrDefault(x => x.IsDefault) ?? reportTemplates.FirstOrDefault();

                // The DTO is mapped inside the using block, before the unit of work is disposed.
                return reportTemplate != null ? ReportTemplateMapper.MapToDto(reportTemplate) : null;
            }
        }
    }
}
