/*
 * Loads one report template by id inside a read-only unit of work and maps it to a DTO, or returns
 * null when no template has that id.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Logic.Queries.ReportTemplates
{
    public class ReportTemplateQuery : UserRequest<ReportTemplateDto>
    {
        public long Id { get; set; }

        public ReportTemplateQuery(long id)
        {
            Id = id;
        }
    }

    public class ReportTemplateQueryHandler : IRequestHandler<ReportTemplateQuery, ReportTemplateDto>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly ReportTemplateRepository _reportTemplateRepository;

        public ReportTemplateQueryHandler(UnitOfWorkFactory factory, ReportTemplateRepository reportTemplateRepository)
        {
            _factory = factory;
            _reportTemplateRepository = reportTemplateRepository;
        }

        public async Task<ReportTemplateDto> Handle(ReportTemplateQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(readOnly: true))
            {
                // Unlike the filter-based lookup, this call forwards the cancellation token to the
                // repository.
                var reportTemplates = await _reportTemplateRepository.GetAsync(request.Id, cancellationToken);

                // A missing id yields null rather than an exception, so callers must check the
                // result.
                return reportTemplates != null ? ReportTemplateMapper.MapToDto(reportTemplates) : null;
            }
        }
    }
}
